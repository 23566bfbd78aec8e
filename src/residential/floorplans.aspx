<%@ Page Title="Residential floor plans" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="floorplans.aspx.cs" Inherits="VelreZa.residential.floorplans" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>Residential floor plans</h1>
</asp:Content>
