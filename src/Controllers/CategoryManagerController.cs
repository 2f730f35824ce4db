/*
 * Backs a category admin screen: lists categories, shows one shared "Add" partial form for new and
 * existing categories, and takes form posts. The Add and Edit posts share Save, which rejects a
 * blank or whitespace name with a JSON failure before calling the repository method passed in.
 * Delete and Tree also answer in JSON.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Manage.Model;
using Manage.Model.Models;

namespace Manage.Controllers
{
    public class CategoryManagerController : Controller
    {
        public ActionResult Index(int? parentId)
        {
            return View(CategoryRepository.GetList(parentId));
        }

        public ActionResult Add()
        {
            return Form(new Category());
        }

        [HttpPost]
        public ActionResult Add(Category category)
        {
            return Save(category, CategoryRepository.Add);
        }

        public ActionResult Edit(int id)
        {
            // FirstOrDefault in Get gives null when no row has this id, so the form is then
            // rendered with a null model.
            return Form(CategoryRepository.Get(id));
        }

        [HttpPost]
        public ActionResult Edit(Category category)
        {
            return Save(category, CategoryRepository.Update);
        }

        [HttpPost]
        public ActionResult Delete(int[] ids)
        {
            CategoryRepository.Delete(ids);
            return Json(new { success = true });
        }

        public ActionResult Tree()
        {
            var nodes = CategoryRepository.GetList(null).Select(c => new { id = c.Id, pId = c.ParentId, name = c.Name });
            // MVC's Json refuses GET requests unless AllowGet is given, and this tree is fetched
            // by GET.
            return Json(nodes, JsonRequestBehavior.AllowGet);
        }

        private ActionResult Form(Category category)
        {
            ViewBag.Categories = CategoryRepository.GetList(null);
            return PartialView("Add", category);
        }

        private ActionResult Save(Category category, Action<Category> save)
        {
            if (string.IsNullOrWhiteSpace(category.Name))
                return Json(new { success = false, message = "分类名称不能为空" });
            save(category);
            return Json(new { success = true });
        }
    }
}
