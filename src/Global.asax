<%@ Application Codebehind="Global.asax.cs" Inherits="VelreZa.Global" Language="C#" %>
