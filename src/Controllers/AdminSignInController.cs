using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using HolyQuran_WebProject.Models;

namespace HolyQuran_WebProject.Controllers
{
    /// <summary>
    /// Checks admin sign-in against stored password hashes. The repository comes from the Ninject
    /// binding.
    /// </summary>
    public class AdminSignInController : Controller
    {
        private IAdminRepository repo;
        private Database1Entities db = new Database1Entities();


        public AdminSignInController(IAdminRepository repository)
        {
            repo = repository;
        }
        // GET: AdminSignIn
        public ActionResult Index()
        {
            return View();
        }

        [HttpPost]
        public ActionResult SignInConfirm(Admin a)
        {
            //Getting entire list of admins to check if any
            //of them have the same details as the one trying to sign in

            List<Admin> allAdmins = repo.retrieve();


            //Checking all admins to find one with the same name and password
            //as the admin passed in by the AdminSignIn view

            foreach (Admin admin in allAdmins)
            {
                // The name must match exactly. The stored value must be a Crypto.HashPassword
                // hash, and the typed password is plain text.
                if (admin.Name == a.Name && Crypto.VerifyHashedPassword(admin.Password, a.Password))
                {
                    // AdminaccountController checks this key before listing or removing learners.
                    Session["AdminID"] = admin.Id;
                    Session["AdminName"] = admin.Name;
                    return View("IndexAdminaccount", admin);
                }
            }


            // No match, including an empty admin list, sends the user back to the admin sign-in
            // form.
            return Redirect("/AdminSignIn/Index");

        }


    }
}
