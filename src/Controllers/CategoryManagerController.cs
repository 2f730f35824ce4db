using System.Web.Mvc;
using Manage.Model;

namespace Manage.Controllers
{
    public class CategoryManagerController : Controller
    {
        public ActionResult Index()
        {
            return View(CategoryRepository.GetList());
        }
    }
}
