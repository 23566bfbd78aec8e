using System.Web.Routing;

namespace VelreZa
{
  public static class RouteConfig
  {
    /// <summary>
    /// Every page answers at its extensionless URL: /About is ~/About.aspx and
    /// /residential/drone is ~/residential/drone.aspx.
    /// </summary>
    public static void RegisterRoutes( RouteCollection routes )
    {
      routes.MapPageRoute( "Page", "{page}", "~/{page}.aspx" );
      routes.MapPageRoute( "FolderPage", "{folder}/{page}", "~/{folder}/{page}.aspx" );
    }
  }
}
