<%@ Page Title="Residential virtual staging" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="virtual_staging.aspx.cs" Inherits="VelreZa.residential.virtual_staging" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>Residential virtual staging</h1>
</asp:Content>
