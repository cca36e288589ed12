/*
 * Serves the shared PageError view for error pages and sets the matching HTTP status code, except
 * in PageError, which keeps the default 200.
 */
using System.Web;
using System.Web.Mvc;

namespace webUygulamasi.Controllers
{
    public class HataController : Controller
    {
        // GET: Hata
        public ActionResult PageError()
        {
            // Stops IIS from replacing this response with its own custom error page when the
            // status is an error.
            Response.TrySkipIisCustomErrors = true;
            return View();
        }
        public ActionResult Page400()
        {
            Response.StatusCode = 400;
            Response.TrySkipIisCustomErrors = true;
            return View("PageError");
        }
        public ActionResult Page403()
        {
            Response.StatusCode = 403;
            Response.TrySkipIisCustomErrors = true;
            return View("PageError");
        }

        public ActionResult Page404()
        {

            Response.StatusCode = 404;
            Response.TrySkipIisCustomErrors = true;
            return View("PageError");
        }


    }
}
