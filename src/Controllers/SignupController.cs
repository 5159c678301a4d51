/*
 * Handles learner registration: shows the sign-up form, checks and stores new learners with hashed
 * passwords, and answers a JSON query on whether a name is taken.
 */
using System;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using HolyQuran_WebProject.Models;

namespace HolyQuran_WebProject.Controllers
{
    public class SignupController : Controller
    {
        private ILearnerRepository repo;
        private Database1Entities db = new Database1Entities();

        public SignupController(ILearnerRepository repository)
        {
            repo = repository;
        }
        // GET: Signup
        public ActionResult IndexSignup()
        {
            return View();
        }

        [HttpPost]
        public ActionResult SignUpConfirm(Learner l)
        {
           // An empty name or password, or a name already in use, sends the user back to the form
           // without saving anything.
           if(String.IsNullOrEmpty(l.Password) || String.IsNullOrEmpty(l.Name) || repo.learnerExists(l.Name))
            {
                return RedirectToAction("IndexSignup");
            }
            // Only the hash is stored; sign-in later checks the typed password against it with
            // Crypto.VerifyHashedPassword.
            l.Password = Crypto.HashPassword(l.Password);
            repo.save(l);
            return RedirectToAction("IndexSignup");

        }


        public JsonResult checkUserName(String name)
        {

            bool status = repo.learnerExists(name);

            return Json(status, JsonRequestBehavior.AllowGet);
        }
    }
}
