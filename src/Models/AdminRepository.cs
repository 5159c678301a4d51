/*
 * Entity Framework access to admin records. Each method opens and disposes its own context, so no
 * tracked state is kept between calls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Linq.Expressions;

namespace HolyQuran_WebProject.Models
{
    public class AdminRepository : IAdminRepository
    {

        public void save(Admin l)
        {
            using (Database1Entities db = new Database1Entities())
            {
                db.Admins.Add(l);
                db.SaveChanges();
            }
        }

        public List<Admin> retrieve()
        {
            using (Database1Entities db = new Database1Entities())
            {
                // ToList runs the query before the context is disposed, so callers get fully
                // loaded objects.
                return db.Admins.ToList();
            }
        }

        public bool AdminExists(string n)
        {
            using (Database1Entities db = new Database1Entities())
            {
                // The name comparison runs in the database query.
                if (db.Admins.Any(x => x.Name == n))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


    }
}
