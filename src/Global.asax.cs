/*
 * Runs once at application start and registers the Web API route before an MVC route that defaults
 * to Home/Index.
 */
using KMSRestApi.App_Start;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;

namespace KMSRestApi
{
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            // Called first, so paths under api/ match the Web API route before the general
            // controller/action pattern.
            GlobalConfiguration.Configure(WebApiConfig.Register);
            RouteTable.Routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Home", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
