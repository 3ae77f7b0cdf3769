/*
 * Prepares the database and the route table once, when the web application starts.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace WebApplication1
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            new Models.Entity.Context().Database.EnsureCreated();
            // A URL must name a controller; the action defaults to Index and the id may be
            // omitted.
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}", new { action = "Index", id = UrlParameter.Optional });
        }
    }
}
