<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="MobileNav.ascx.cs" Inherits="VelreZa.UserControls.MobileNav" %>
<nav id="mobile-nav">
  <ul>
    <li><a href="/">Home</a></li>
    <li><a href="/media">Media</a></li>
    <li><a href="/About">About</a></li>
    <li><a href="/how_it_works">How it works</a></li>
    <li><a href="/3d-tours">3D tours</a></li>
    <li><a href="/commercial/3d-tours">Commercial 3D tours</a></li>
    <li><a href="/commercial/drone">Commercial drone</a></li>
    <li><a href="/commercial/floorplans">Commercial floor plans</a></li>
    <li><a href="/commercial/photography">Commercial photography</a></li>
    <li><a href="/commercial/renderings">Commercial renderings</a></li>
    <li><a href="/commercial/renos">Commercial renos</a></li>
    <li><a href="/commercial/videography">Commercial videography</a></li>
    <li><a href="/commercial/virtual_staging">Commercial virtual staging</a></li>
    <li><a href="/residential/drone">Residential drone</a></li>
    <li><a href="/residential/feature_sheets">Residential feature sheets</a></li>
    <li><a href="/residential/floorplans">Residential floor plans</a></li>
    <li><a href="/residential/photography">Residential photography</a></li>
    <li><a href="/residential/plane_photography">Residential plane photography</a></li>
    <li><a href="/residential/renderings">Residential renderings</a></li>
    <li><a href="/residential/videography">Residential videography</a></li>
    <li><a href="/residential/virtual_staging">Residential virtual staging</a></li>
    <li><a href="/residential/websites">Residential websites</a></li>
  </ul>
</nav>
