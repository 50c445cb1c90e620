/*
 * Maps URLs as controller/action/id and skips .axd handler requests; a bare root URL goes to the
 * Strifes controller's Index action, and the id is optional.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace MVCTest1
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Strifes", action = "Index", id = UrlParameter.Optional }
            );
           
        }
    }
}
