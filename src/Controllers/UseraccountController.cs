/*
 * Serves the signed-in learner's pages: file upload, categorical search and Quran reading. It also
 * saves uploaded files, returns categories as JSON, records file metadata and signs out. The page
 * actions compare the requested id with the LearnerID session value set at sign-in, so these pages
 * open only for the learner's own id. One context is held for the controller's lifetime and
 * released in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using HolyQuran_WebProject.Models;

using System.Data;
using System.IO;
using Newtonsoft.Json;

namespace HolyQuran_WebProject.Controllers
{
    public class UseraccountController : Controller
    {

        private Database1Entities db = new Database1Entities();
        // GET: Useraccount
        public ActionResult IndexUseraccount()
        {
            return View();
        }

        public ActionResult Fileupload(int id)
        {
            // The session value is a boxed object; int.Equals gives true only when it holds the
            // same int, and false when it is null.
            if (!id.Equals(Session["LearnerID"])) return Redirect("/Signin/Index");
            // First throws if the learner row no longer exists.
            Learner l = db.Learners.First(x => x.Id == id);
            return View(l);
        }

        public ActionResult Categoricalsearch(int id)
        {
            if (!id.Equals(Session["LearnerID"])) return Redirect("/Signin/Index");
            Learner l = db.Learners.First(x => x.Id == id);
            return View(l);
        }

        public JsonResult getCategories(int typeId)
        {
            List<Category> cats = db.Categories.Where(x => x.TId == typeId).ToList();

            // Reference loops through navigation properties are skipped instead of raising an
            // error. The result is a JSON string, which Json then encodes as a string value, so
            // the client must parse it again.
            String categoriesJson = JsonConvert.SerializeObject(cats, Formatting.None,
                                        new JsonSerializerSettings()
                                        {
                                            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                                        });

            return Json(categoriesJson, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public ActionResult Filesave(Learner l)
        {
            if (Session["LearnerID"] == null) return Redirect("/Signin/Index");
            for (int i = 0; i < Request.Files.Count; i++)
            {
                HttpPostedFileBase file = Request.Files[i]; //Uploaded file
              // A new GUID prefix keeps uploads with the same name from overwriting each other,
              // and Path.GetFileName drops any client directory part; notes.pdf becomes
              // ~/Files/<guid>-notes.pdf.
              file.SaveAs(Server.MapPath("~/Files/" + Guid.NewGuid() + "-" + Path.GetFileName(file.FileName))); //File will be saved in the Files folder under a new name
            }



            return View("IndexUseraccount", l);
        }

        public string fileData(int t, int c)
        {


            FileData data = new FileData();
            data.TId = t;
            data.CatId = c;
            db.FileDatas.Add(data);
            db.SaveChanges();
           

            return "data saved";
        }

   

        public ActionResult ReadQuran(int id)
        {
            if (!id.Equals(Session["LearnerID"])) return Redirect("/Signin/Index");
            Learner l = db.Learners.First(x => x.Id == id);
            return View(l);
        }

        public ActionResult SignOut()
        {
            Session["LearnerID"] = null;
            Session["LearnerName"] = null;
            return Redirect("/Signin/Index");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) db.Dispose();
            base.Dispose(disposing);
        }


    }
}
