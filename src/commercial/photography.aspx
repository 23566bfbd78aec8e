<%@ Page Title="Commercial photography" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="photography.aspx.cs" Inherits="VelreZa.commercial.photography" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>Commercial photography</h1>
</asp:Content>
