<%@ Page Title="Commercial renos" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="renos.aspx.cs" Inherits="VelreZa.commercial.renos" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>Commercial renos</h1>
</asp:Content>
