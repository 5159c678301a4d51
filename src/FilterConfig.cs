/*
 * Registers HandleErrorAttribute for every action, so unhandled MVC exceptions render the error
 * view.
 */
using System.Web;
using System.Web.Mvc;

namespace HolyQuran_WebProject
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}
