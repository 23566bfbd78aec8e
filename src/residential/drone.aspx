<%@ Page Title="Residential drone" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="drone.aspx.cs" Inherits="VelreZa.residential.drone" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>Residential drone</h1>
</asp:Content>
