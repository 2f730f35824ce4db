/*
 * Runs before the application starts, through the assembly attribute. It maps the default route to
 * CategoryManager/Index and puts the precompiled view engine first, so it is asked before MVC's
 * built-in engines.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using RazorGenerator.Mvc;

[assembly: PreApplicationStartMethod(typeof(ASP.global_asax), "Start")]

namespace ASP
{
    public class global_asax : HttpApplication
    {
        public static void Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "CategoryManager", action = "Index", id = UrlParameter.Optional });
            ViewEngines.Engines.Insert(0, new PrecompiledMvcEngine(typeof(global_asax).Assembly));
        }
    }
}
