<%@ Page Title="Home" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="VelreZa._Default" %>
<%@ Register Src="~/UserControls/MobileNav.ascx" TagPrefix="uc" TagName="MobileNav" %>
<%@ Register Src="~/UserControls/MediaTypes.ascx" TagPrefix="uc" TagName="MediaTypes" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <uc:MobileNav ID="MobileNav" runat="server" />
  <h1>Home</h1>
  <uc:MediaTypes ID="MediaTypes" runat="server" />
</asp:Content>
