<%@ Page Title="Commercial virtual staging" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="virtual_staging.aspx.cs" Inherits="VelreZa.commercial.virtual_staging" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>Commercial virtual staging</h1>
</asp:Content>
