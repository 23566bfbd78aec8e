<%@ Page Title="Commercial drone" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="drone.aspx.cs" Inherits="VelreZa.commercial.drone" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>Commercial drone</h1>
</asp:Content>
