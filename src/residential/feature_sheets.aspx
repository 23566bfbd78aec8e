<%@ Page Title="Residential feature sheets" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="feature_sheets.aspx.cs" Inherits="VelreZa.residential.feature_sheets" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>Residential feature sheets</h1>
</asp:Content>
