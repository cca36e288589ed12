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
            string İslemdekiArac = Stt.AracKategoris.Count().ToString();

            ViewBag.v1 = İslemdekiArac;

            string Musteriler = Stt.Musteris.Count().ToString();

            ViewBag.v2 = Musteriler;

            string Personel = Stt.Personels.Count().ToString();

            ViewBag.v3 = Personel;

            string Fatura = Stt.Faturalars.Count().ToString();

            ViewBag.v4 = Fatura;
            return View();
        }

    }
}
