/*
 * Learner storage contract used by the sign-in, sign-up and admin controllers; Ninject binds it to
 * LearnerRepository.
 */
using System.Collections.Generic;
using System.Web;
using System.Linq.Expressions;

namespace HolyQuran_WebProject.Models
{
    public interface ILearnerRepository
    {
        void save(Learner l);
        List<Learner> retrieve();

        bool learnerExists(string n);

        void remove(int id);
    }
}
