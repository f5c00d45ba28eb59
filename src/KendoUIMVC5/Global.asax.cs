/*
 * Maps each request path at application start to a controller, an action and an optional id.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace KendoUIMVC5
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "HR", action = "Compensation", id = UrlParameter.Optional }
            );
        }
    }
}
