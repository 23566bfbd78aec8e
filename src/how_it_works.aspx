<%@ Page Title="How it works" Language="C#" MasterPageFile="~/Sub-Page.Master" AutoEventWireup="true" CodeBehind="how_it_works.aspx.cs" Inherits="VelreZa.how_it_works" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>How it works</h1>
</asp:Content>
