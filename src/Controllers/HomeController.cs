/*
 * Serves the site's plain pages: each action renders the view matching its name, and About and
 * Contact pass a short message string to their views through ViewBag.
 */
using Almuhasba.Models;
using System;
using System.Data.Entity;
using System.Web;
using System.Web.Mvc;


namespace Almuhasba.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult About()
        {
            ViewBag.Message = "Your application description page.";

            return View();
        }

        public ActionResult Contact()
        {
            ViewBag.Message = "Your contact page.";

            return View();
        }
    }
}
