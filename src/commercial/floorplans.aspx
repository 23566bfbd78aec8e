<%@ Page Title="Commercial floor plans" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="floorplans.aspx.cs" Inherits="VelreZa.commercial.floorplans" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>Commercial floor plans</h1>
</asp:Content>
