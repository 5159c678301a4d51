using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using HolyQuran_WebProject.Models;

namespace HolyQuran_WebProject.Controllers
{
    public class AdminaccountController : Controller
    {

        private IAdminRepository repos;
        private ILearnerRepository r;
        private Database1Entities db = new Database1Entities();

        public AdminaccountController(ILearnerRepository o)
        {
            r = o;
        }
        // GET: Adminaccount
        public ActionResult IndexAdminaccount()
        {
            return View();
        }
        public ActionResult GetLearners()

        {
            if (Session["AdminID"] == null) return Redirect("/AdminSignIn/Index");
            List<Learner> g = r.retrieve();
            return View("GetLearners", g);
        }

        public ActionResult SignOut()
        {
            Session["AdminID"] = null;
            Session["AdminName"] = null;
            return Redirect("/AdminSignIn/Index");
        }
        public ActionResult RemoveLearner(int id)
        {
            if (Session["AdminID"] == null) return Redirect("/AdminSignIn/Index");
            r.remove(id);
            List<Learner> g = r.retrieve();
            return View("GetLearners", g);
        }

        
    }
}
