/*
 * Registers HandleErrorAttribute for every controller action, so an unhandled exception renders
 * the shared error view when custom errors are turned on.
 */
using System.Web;
using System.Web.Mvc;

namespace Almuhasba
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}
