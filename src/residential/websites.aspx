<%@ Page Title="Residential websites" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="websites.aspx.cs" Inherits="VelreZa.residential.websites" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>Residential websites</h1>
</asp:Content>
