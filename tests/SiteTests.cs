using System;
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
    public static readonly HttpClient Site = new HttpClient { BaseAddress = new Uri( Environment.GetEnvironmentVariable( "SITE_URL" ) ) };

    [Fact]
    public async Task ApiAnswersOnAttributeAndConventionalRoutes()
    {
      Assert.Equal( "[\"value1\",\"value2\"]", await Site.GetStringAsync( "Api/Contact/Get" ) );
      Assert.Equal( "\"value\"", await Site.GetStringAsync( "api/Contact/Get/5" ) );
    }
  }
}
