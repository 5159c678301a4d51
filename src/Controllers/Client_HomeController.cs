/*
 * Serves the client home page, which is also where a failed learner sign-in is redirected.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace HolyQuran_WebProject.Controllers
{
    public class Client_HomeController : Controller
    {
        // GET: Client_Home
        public ActionResult Index()
        {
            return View();
        }
    }
}
