/*
 * At startup, registers Web API attribute routes and a conventional action-based API route, then
 * the page routes from RouteConfig.
 */
using System;
using System.Web;
using System.Web.Http;
using System.Web.Optimization;
using System.Web.Routing;

namespace VelreZa
{
  public static class WebApiConfig
  {
    public static void Register(HttpConfiguration config)
    {
      // Web API routes
      config.MapHttpAttributeRoutes();

      // Since {id} is optional, a path like api/Contact/Send matches without a trailing id.
      config.Routes.MapHttpRoute(
        name: "DefaultApi",
        routeTemplate: "api/{controller}/{action}/{id}",
        defaults: new { id = RouteParameter.Optional }
      );
    }
  }

  public class Global : HttpApplication
  {
    void Application_Start( object sender, EventArgs e )
    {
      GlobalConfiguration.Configure(WebApiConfig.Register);

      RouteConfig.RegisterRoutes(RouteTable.Routes);
    }
  }
}
