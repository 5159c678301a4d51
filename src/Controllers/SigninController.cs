using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using HolyQuran_WebProject.Models;

//..This is the controller for the SignIn View

namespace HolyQuran_WebProject.Controllers
{
    public class SigninController : Controller
    {
        private ILearnerRepository repo;
        private Database1Entities db = new Database1Entities();

        //Constructor takes in a learner repository
        public SigninController(ILearnerRepository repository)
        {
            repo = repository;
        }
        // GET: SignIn
        public ActionResult Index()
        {
            return View();
        }

        [HttpPost]
        public ActionResult SignInConfirm(Learner l)
        {
            //Getting entire list of learners to check if any
            //of them have the same details as the one trying to sign in

            List<Learner> allLearners = repo.retrieve();


            //Checking all learners to find one with the same name and password
            //as the learner passed in by the SignIn view

            foreach (Learner learner in allLearners)
            {
                // The name must match exactly and the typed password must pass the check against
                // the hash stored at sign-up. The first learner that passes is signed in.
                if (learner.Name == l.Name && Crypto.VerifyHashedPassword(learner.Password, l.Password))
                {
                    // UseraccountController compares the requested id with LearnerID, so this key
                    // decides which account pages open.
                    Session["LearnerID"] = learner.Id;
                    Session["LearnerName"] = learner.Name;
                    return View("IndexUseraccount", learner);
                }
            }


            // No match, including an empty learner table, returns to the home page rather than the
            // sign-in form.
            return Redirect("/Client_Home/Index");

        }


    }
}
