<%@ Page Title="Residential renderings" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="renderings.aspx.cs" Inherits="VelreZa.residential.renderings" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>Residential renderings</h1>
</asp:Content>
