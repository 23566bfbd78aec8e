<%@ Control Language="C#" %>
<ul id="media-types">
  <li><a href="/residential/photography">Photography</a></li>
  <li><a href="/residential/plane_photography">Plane photography</a></li>
  <li><a href="/residential/videography">Videography</a></li>
  <li><a href="/residential/drone">Drone</a></li>
  <li><a href="/3d-tours">3D tours</a></li>
  <li><a href="/residential/floorplans">Floor plans</a></li>
  <li><a href="/residential/renderings">Renderings</a></li>
  <li><a href="/residential/virtual_staging">Virtual staging</a></li>
  <li><a href="/residential/feature_sheets">Feature sheets</a></li>
  <li><a href="/residential/websites">Websites</a></li>
  <li><a href="/commercial/renos">Renos</a></li>
</ul>
