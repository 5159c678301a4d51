/*
 * Contract for storing, listing and name-checking admins; Ninject binds it to AdminRepository.
 */
using System.Collections.Generic;
using System.Web;
using System.Linq.Expressions;

namespace HolyQuran_WebProject.Models
{
    public interface IAdminRepository
    {
        void save(Admin l);
        List<Admin> retrieve();
        bool AdminExists(string n);
    }
}
