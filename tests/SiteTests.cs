/*
 * Requests pages and API routes from the running site through one HttpClient, which ContactTests
 * also uses, and checks the HTML and JSON that come back. The page test loads the home page first,
 * then checks that each SubPages entry shows its heading and mobile navigation and is linked from
 * home.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace VelreZa.Tests
{
  /// <summary>
  /// Through the running site, at the address that ./serve gives it in SITE_URL.
  /// </summary>
  public class SiteTests
  {
    /// <summary>
    /// Relative paths combine with SITE_URL as URIs, so a base that has a path needs a trailing
    /// slash to keep its last segment.
    /// </summary>
    public static readonly HttpClient Site = new HttpClient { BaseAddress = new Uri( Environment.GetEnvironmentVariable( "SITE_URL" ) ) };

    [Fact]
    public async Task ApiAnswersOnAttributeAndConventionalRoutes()
    {
      Assert.Equal( "[\"value1\",\"value2\"]", await Site.GetStringAsync( "Api/Contact/Get" ) );
      // The two calls differ in letter case and in the trailing id, and each expects an exact JSON
      // body.
      Assert.Equal( "\"value\"", await Site.GetStringAsync( "api/Contact/Get/5" ) );
    }

    /// <summary>
    /// Each key is an extensionless path that RouteConfig maps to ~/key.aspx, one segment through
    /// Page and two through FolderPage; each value is the text expected in that page's h1.
    /// </summary>
    static readonly Dictionary<string, string> SubPages = new Dictionary<string, string>
    {
      { "About", "About" }, { "how_it_works", "How it works" }, { "3d-tours", "3D tours" },
      { "commercial/3d-tours", "Commercial 3D tours" }, { "commercial/drone", "Commercial drone" },
      { "commercial/floorplans", "Commercial floor plans" }, { "commercial/photography", "Commercial photography" },
      { "commercial/renderings", "Commercial renderings" }, { "commercial/renos", "Commercial renos" },
      { "commercial/videography", "Commercial videography" }, { "commercial/virtual_staging", "Commercial virtual staging" },
      { "residential/drone", "Residential drone" }, { "residential/feature_sheets", "Residential feature sheets" },
      { "residential/floorplans", "Residential floor plans" }, { "residential/photography", "Residential photography" },
      { "residential/plane_photography", "Residential plane photography" }, { "residential/renderings", "Residential renderings" },
      { "residential/videography", "Residential videography" }, { "residential/virtual_staging", "Residential virtual staging" },
      { "residential/websites", "Residential websites" },
    };

    [Fact]
    public async Task EveryPageOpensWithItsHeadingAndTheNavigationReachesIt()
    {
      var home = await Site.GetStringAsync( "" );
      Assert.Contains( "id=\"mobile-nav\"", home );
      Assert.Contains( "id=\"media-types\"", home );
      Assert.Contains( "id=\"contact-form\"", home );

      var media = await Site.GetStringAsync( "media" );
      Assert.Contains( "<h1>Media</h1>", media );
      Assert.Contains( "id=\"media-types\"", media );
      // Media is checked apart from SubPages because it must also show the media-types block that
      // the home page has.
      Assert.Contains( "href=\"/media\"", home );

      foreach( var page in SubPages )
      {
        var html = await Site.GetStringAsync( page.Key );
        Assert.Contains( "<h1>" + page.Value + "</h1>", html );
        Assert.Contains( "id=\"mobile-nav\"", html );
        Assert.Contains( "href=\"/" + page.Key + "\"", home );
      }
    }
  }
}
