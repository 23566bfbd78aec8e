<%@ Page Title="Commercial videography" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="videography.aspx.cs" Inherits="VelreZa.commercial.videography" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>Commercial videography</h1>
</asp:Content>
