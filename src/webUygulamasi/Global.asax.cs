/*
 * Runs once when the application starts and registers areas, global filters, routes and bundles
 * before any request is handled.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;

namespace webUygulamasi
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas(); // Bunlar tum layer deki butun katmanların registirini yapacak
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            // Without these routes no URL could reach a controller.
            RouteConfig.RegisterRoutes(RouteTable.Routes);// Routelarımız
            BundleConfig.RegisterBundles(BundleTable.Bundles);
        }
    }
}
