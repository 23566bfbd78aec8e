<%@ Page Title="Residential plane photography" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="plane_photography.aspx.cs" Inherits="VelreZa.residential.plane_photography" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>Residential plane photography</h1>
</asp:Content>
