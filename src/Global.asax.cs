/*
 * Sets up the MVC application at startup by registering global filters, then one default
 * two-segment route.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace TrackIP
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            // Missing segments use defaults, so "/" resolves to Home/Index and "/Account" to
            // Account/Index.
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}", new { controller = "Home", action = "Index" });
        }
    }
}
