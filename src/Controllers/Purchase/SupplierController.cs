/*
 * Passes requests on to BALSupplier: each action creates one and returns its result. Add, Edit and
 * Delete wrap the JSON string it returns in Json, so the client receives a JSON-encoded string.
 * Delete is the only action that checks an anti-forgery token.
 */
using System.Web.Mvc;
using Almuhasba.Models;
using Almuhasba.BAL;

namespace Almuhasba.Controllers.Purchase
{
    public class SupplierController : Controller
    {
        // GET: Supplier
        public ActionResult Index()
        {
            BALSupplier bs = new BALSupplier();
            return View("~/Views/Purchase/Supplier/Index.cshtml", bs.getSupplier());
        }
        [HttpPost]
        public ActionResult Add(supplier sup)
        {
            BALSupplier bs = new BALSupplier();
            string obj = bs.addSupplier(sup);
            return Json(obj, JsonRequestBehavior.AllowGet);
        }
        [HttpPost]
        public ActionResult Edit(supplier sup)
        {
            BALSupplier bs = new BALSupplier();
            string obj = bs.edit(sup);
            return Json(obj, JsonRequestBehavior.AllowGet);
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Delete(int sup)
        {
            BALSupplier bs = new BALSupplier();
            string obj = bs.delete(sup);
            return Json(obj, JsonRequestBehavior.AllowGet);
        }
        [HttpGet]
        public ActionResult GetSupplierById(int id)
        {
            BALSupplier bs = new BALSupplier();
            supplier s1 = bs.getSupplierByid(id);
            // An unknown id gets a 404 response instead of a JSON body.
            if (s1 == null)
                return HttpNotFound();
            // Limits the response to these listed supplier fields.
            var x = new { s1.Id, s1.First_Name, s1.Last_Name, s1.Phone, s1.Address, s1.Cnic, s1.Area, s1.Province };
            return Json(x, JsonRequestBehavior.AllowGet);
        }
    }
}
