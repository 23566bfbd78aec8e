<%@ Page Title="Commercial 3D tours" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="3d-tours.aspx.cs" Inherits="VelreZa.commercial._3d_tours" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>Commercial 3D tours</h1>
</asp:Content>
