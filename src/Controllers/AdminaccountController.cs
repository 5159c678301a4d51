/*
 * Admin pages for listing and deleting learner accounts and for signing out. Listing and removal
 * check the AdminID session value set at admin sign-in and redirect to the admin sign-in page when
 * it is absent. Signing out clears that value and the stored admin name.
 */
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
        private ILearnerRepository learnerRepo;
        private Database1Entities db = new Database1Entities();

        public AdminaccountController(ILearnerRepository repository)
        {
            learnerRepo = repository;
        }
        // GET: Adminaccount
        public ActionResult IndexAdminaccount()
        {
            return View();
        }
        public ActionResult GetLearners()

        {
            if (Session["AdminID"] == null) return Redirect("/AdminSignIn/Index");
            List<Learner> learners = learnerRepo.retrieve();
            return View("GetLearners", learners);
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
            // After removal the list is read again so the view shows the current learners; remove
            // throws if no learner has this id.
            learnerRepo.remove(id);
            List<Learner> learners = learnerRepo.retrieve();
            return View("GetLearners", learners);
        }

        
    }
}
