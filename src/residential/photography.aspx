<%@ Page Title="Residential photography" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="photography.aspx.cs" Inherits="VelreZa.residential.photography" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>Residential photography</h1>
</asp:Content>
