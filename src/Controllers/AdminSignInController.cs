using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using HolyQuran_WebProject.Models;

namespace HolyQuran_WebProject.Controllers
{
    public class AdminSignInController : Controller
    {
        private IAdminRepository repo;
        private Database1Entities db = new Database1Entities();


        public AdminSignInController(IAdminRepository i)
        {
            repo = i;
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

            foreach (Admin i in allAdmins)
            {
                if (i.Name == a.Name && Crypto.VerifyHashedPassword(i.Password, a.Password))
                {
                    Session["AdminID"] = i.Id;
                    Session["AdminName"] = i.Name;
                    return View("IndexAdminaccount", i);
                }
            }


            return Redirect("/AdminSignIn/Index");

        }


    }
}
