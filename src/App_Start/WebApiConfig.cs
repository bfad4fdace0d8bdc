/*
 * Configures Web API so JSON output uses the shared serializer settings and requests route as
 * api/{controller}/{id}, with id optional.
 */
using System.Web.Http;

namespace KMSRestApi.App_Start
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.Formatters.JsonFormatter.SerializerSettings = Tools.Converter.Settings;

            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
        }
    }
}
