<%@ Page Title="Commercial renderings" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="renderings.aspx.cs" Inherits="VelreZa.commercial.renderings" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>Commercial renderings</h1>
</asp:Content>
