/*
 * Checks that the MVC home page sets its title and that help-page friendly ids join method, path
 * and query key, for example GET api/Companies?parameters={parameters} gives
 * GET-api-Companies_parameters.
 */
using KMSRestApi.App_Start;
using KMSRestApi.Areas.HelpPage;
using KMSRestApi.Controllers;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Description;
using System.Web.Mvc;
using Xunit;

namespace KMSRestApi.Tests
{
    public class HomeTests
    {
        [Fact]
        public void IndexShowsTheHomePage()
        {
            ViewResult result = Assert.IsType<ViewResult>(new HomeController().Index());

            Assert.Equal("Home Page", result.ViewBag.Title);
        }

        [Fact]
        public void FriendlyIdNamesMethodPathAndQueryKeys()
        {
            HttpConfiguration config = new HttpConfiguration();
            WebApiConfig.Register(config);
            // The API explorer lists descriptions only after the configuration is initialized.
            config.EnsureInitialized();

            ApiDescription description = config.Services.GetApiExplorer().ApiDescriptions
                .Single(d => d.HttpMethod.Method == "GET" && d.RelativePath == "api/Companies?parameters={parameters}");

            Assert.Equal("GET-api-Companies_parameters", description.GetFriendlyId());
        }
    }
}
