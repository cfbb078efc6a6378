/*
 * Serves the site's MVC pages plus GetIP, which answers with the caller's address as plain text:
 * the X-Forwarded-For header when present, otherwise the connection's remote address.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace TrackIP.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult About()
        {
            ViewBag.Message = "Your application description page.";

            return View();
        }

        public ActionResult GetIP()
        {
            try
            {
                string strIPAddress = string.Empty;
                // Proxies set this header; its value is returned unparsed, so a comma-separated
                // chain of addresses comes back whole.
                strIPAddress = System.Web.HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
                if (string.IsNullOrEmpty(strIPAddress))
                    if (System.Web.HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"] != null)
                        strIPAddress = System.Web.HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
                // Without a forwarded value, the direct connection address is used.
                if (strIPAddress == "" || strIPAddress == null)
                    if (System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"] != null)
                        strIPAddress = System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];

                return Content(strIPAddress, "text/plain");
            }
            catch (Exception ex)
            {
                // Failures become an ordinary response carrying the message, not an error status.
                return Content("Error : " + ex.Message);
            }
        }

        public ActionResult Contact()
        {
            ViewBag.Message = "Your contact page.";

            return View();
        }
    }
}
