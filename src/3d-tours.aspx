<%@ Page Title="3D tours" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="3d-tours.aspx.cs" Inherits="VelreZa._3d_tours" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>3D tours</h1>
</asp:Content>
