// Stand-in for RazorGenerator.Mvc's PrecompiledMvcEngine, which no registry here serves: answers
// ~/Views/{controller}/{view}.cshtml with the view class compiled into the site's assembly under that
// virtual path; any other view falls through to MVC's RazorViewEngine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using System.Web.WebPages;

namespace RazorGenerator.Mvc
{
    public class PrecompiledMvcEngine : IViewEngine
    {
        private readonly Dictionary<string, Type> views;

        public PrecompiledMvcEngine(Assembly assembly)
        {
            views = assembly.GetTypes()
                .Where(t => typeof(WebViewPage).IsAssignableFrom(t) && t.GetCustomAttribute<PageVirtualPathAttribute>() != null)
                .ToDictionary(t => t.GetCustomAttribute<PageVirtualPathAttribute>().VirtualPath, StringComparer.OrdinalIgnoreCase);
        }

        public ViewEngineResult FindView(ControllerContext controllerContext, string viewName, string masterName, bool useCache)
        {
            return FindPartialView(controllerContext, viewName, useCache);
        }

        public ViewEngineResult FindPartialView(ControllerContext controllerContext, string partialViewName, bool useCache)
        {
            // This stub looks only in the current controller's folder and ignores useCache, while
            // RazorGenerator's engine also searches shared and area view locations and caches its
            // lookups.
            var path = "~/Views/" + controllerContext.RouteData.GetRequiredString("controller") + "/" + partialViewName + ".cshtml";
            Type type;
            return views.TryGetValue(path, out type)
                ? new ViewEngineResult(new PrecompiledView(path, type), this)
                : new ViewEngineResult(new[] { path });
        }

        public void ReleaseView(ControllerContext controllerContext, IView view)
        {
        }

        private class PrecompiledView : IView
        {
            private readonly string path;
            private readonly Type type;

            public PrecompiledView(string path, Type type)
            {
                this.path = path;
                this.type = type;
            }

            public void Render(ViewContext viewContext, TextWriter writer)
            {
                var page = (WebViewPage)Activator.CreateInstance(type);
                page.VirtualPath = path;
                page.ViewContext = viewContext;
                page.ViewData = viewContext.ViewData;
                page.InitHelpers();
                page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, null);
            }
        }
    }
}
