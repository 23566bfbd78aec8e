<%@ Page Title="Media" Language="C#" MasterPageFile="~/Media.Master" AutoEventWireup="true" CodeBehind="media.aspx.cs" Inherits="VelreZa.media" %>
<%@ Register Src="~/UserControls/MediaTypes.ascx" TagPrefix="uc" TagName="MediaTypes" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h1>Media</h1>
  <uc:MediaTypes ID="MediaTypes" runat="server" />
</asp:Content>
