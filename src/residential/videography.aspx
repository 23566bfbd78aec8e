<%@ Page Title="Residential videography" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="videography.aspx.cs" Inherits="VelreZa.residential.videography" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>Residential videography</h1>
</asp:Content>
