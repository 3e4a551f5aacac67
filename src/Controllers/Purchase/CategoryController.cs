/*
 * Handles category requests for the purchase pages. Index renders the view with every category.
 * Add, Edit and Delete each change one row, then answer with either the refreshed list from
 * BALCategory.fethCategories or an error object with Id 0. The list is built in its own context
 * after SaveChanges, so it already includes the change. Only Delete requires an anti-forgery
 * token.
 */
using Almuhasba.BAL;
using Almuhasba.Models;
using System;
using System.Linq;
using System.Web.Mvc;

namespace Almuhasba.Controllers.Purchase
{
    public class CategoryController : Controller
    {
        public ActionResult Index()
        {
            using (almuhasbaEntities am = new almuhasbaEntities())
            {
                return View("~/Views/Purchase/Category/Index.cshtml", am.categories.ToList());
            }
        }
        [HttpPost]
        public ActionResult Add(category cat)
        {
            using (almuhasbaEntities am = new almuhasbaEntities())
            {
                try
                {
                    am.categories.Add(cat);
                    am.SaveChanges();
                    BALCategory bc = new BALCategory();
                    // fethCategories already returns a JSON string, so Json serializes it a second
                    // time. The client therefore receives a string that it must parse again, while
                    // the failure branch sends a plain object.
                    return Json(bc.fethCategories(), JsonRequestBehavior.AllowGet);
                }
                catch (Exception)
                {
                    var x = new { Id = 0, Message = "Category not Saved Successfully" };
                    return Json(x, JsonRequestBehavior.AllowGet);
                }
                finally
                {
                    am.categories.Remove(cat);
                }
            }
        }
        [HttpPost]
        public ActionResult Edit(category cat)
        {
            using (almuhasbaEntities am = new almuhasbaEntities())
            {
                try
                {
                    // The posted category is attached as Modified, so every column of the row with
                    // its Id is overwritten with the posted values.
                    am.Entry(cat).State = System.Data.Entity.EntityState.Modified;
                    am.SaveChanges();
                    BALCategory bc = new BALCategory();
                    return Json(bc.fethCategories(), JsonRequestBehavior.AllowGet);
                }
                catch (Exception)
                {
                    var x = new { Id = 0, Message = "Category nat Updated Successfully" };
                    return Json(x, JsonRequestBehavior.AllowGet);
                }
                finally
                {
                    am.categories.Remove(cat);
                }
            }
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Delete(int cat)
        {
            using (almuhasbaEntities am = new almuhasbaEntities())
            {
                try
                {
                    // Any exception, including one raised when no category has this key, is caught
                    // and reported as the error object.
                    category c1 = am.categories.Where(x => x.Id == cat).FirstOrDefault();
                    am.categories.Remove(c1);
                    am.SaveChanges();
                    BALCategory bc = new BALCategory();
                    return Json(bc.fethCategories(), JsonRequestBehavior.AllowGet);
                }
                catch (Exception)
                {
                    var x = new { Id = 0, Message = "Category nat Deleted Successfully" };
                    return Json(x, JsonRequestBehavior.AllowGet);

                }
            }
        }
    }
}
