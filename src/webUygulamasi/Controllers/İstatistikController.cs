/*
 * Counts the rows in four tables and passes the totals to the Statistic view through ViewBag.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using webUygulamasi.Models.Siniflar;

namespace webUygulamasi.Controllers
{
    public class İstatistikController : Controller
    {
        // GET: İstatistik
        Context Stt = new Context();

        public ActionResult Statistic()
        {
            // Each Count runs its own COUNT query and ignores the DURUM flags, so soft-deleted
            // customers and staff are counted too.
            ViewBag.İslemdekiArac = Stt.AracKategoris.Count();

            ViewBag.Musteriler = Stt.Musteris.Count();

            ViewBag.Personel = Stt.Personels.Count();

            ViewBag.Fatura = Stt.Faturalars.Count();
            return View();
        }

    }
}
