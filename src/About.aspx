<%@ Page Title="About" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="About.aspx.cs" Inherits="VelreZa.About" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>About</h1>
</asp:Content>
