/*
 * Entity Framework access to learner records for adding, listing, name lookup and deletion. Each
 * method opens and disposes its own context, so entities returned by retrieve are not tracked by
 * any live context.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Linq.Expressions;

namespace HolyQuran_WebProject.Models
{
    public class LearnerRepository : ILearnerRepository
    {

        public void save(Learner l)
        {
            using (Database1Entities db = new Database1Entities())
            {
                db.Learners.Add(l);
                db.SaveChanges();
            }
        }

        public List<Learner> retrieve()
        {
            using (Database1Entities db = new Database1Entities())
            {
                // ToList loads every row before the context is disposed; sign-in then scans this
                // whole list.
                return db.Learners.ToList();
            }
        }

        public bool learnerExists(string n)
        {
            using (Database1Entities db = new Database1Entities())
            {
                if (db.Learners.Any(x => x.Name == n))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public void remove(int id)
        {
            using (Database1Entities db = new Database1Entities())
            {
                // First throws when no learner has this id, so nothing is deleted and the error
                // reaches the caller.
                var toBeRemoved = db.Learners.First(x => x.Id == id);
                db.Learners.Remove(toBeRemoved);
                db.SaveChanges();
            }
            
        }



    }
}
