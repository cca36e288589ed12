/*
 * Checks admin credentials against the Admins table. On a match it issues a forms authentication
 * cookie, stores the name in session and opens the vehicle admin page.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using webUygulamasi.Models.Siniflar;

namespace webUygulamasi.Controllers
{
    public class GirisController : Controller
    {
        // GET: Giris
        Context c = new Context();
        public ActionResult Giris()
        {

            return View();
        }

        [HttpGet]

        public ActionResult AdminGiris()
        {
            return View();
        }

        /// <summary>
        /// This overload has no verb attribute and takes the posted form; a failed match sends the
        /// user back to the Giris page.
        /// </summary>
        public ActionResult AdminGiris(Admin p)
        {
            var info = c.Admins.FirstOrDefault(x => x.AdminAD == p.AdminAD &&
            x.AdminSİFRE == p.AdminSİFRE);

            if (info != null)
            {
                // false keeps the cookie only for the browser session.
                FormsAuthentication.SetAuthCookie(info.AdminAD, false);
                Session["AdminAD"] = info.AdminAD;
                return RedirectToAction("AdminPage", "AracKategori");
            }
            else
            {
                return RedirectToAction("Giris","Giris");
            }
        }
    }
}
