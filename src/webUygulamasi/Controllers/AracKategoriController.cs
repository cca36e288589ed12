using PagedList;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using webUygulamasi.Models.Siniflar;

namespace webUygulamasi.Controllers
{
    public class AracKategoriController : Controller
    {
        // GET: AracKategori
        Context ListOfCategories = new Context();
        public ActionResult AdminPage(int page = 1)
        {
            var values = ListOfCategories.AracKategoris.ToList().ToPagedList(page,5);


            return View(values);



        }
        [HttpGet]
        public ActionResult AddCategory()
        {
            return View();
        }
        [HttpPost]
        public ActionResult AddCategory(AracKategori item)
        {
            ListOfCategories.AracKategoris.Add(item);
            ListOfCategories.SaveChanges();
            return RedirectToAction("AdminPage");
        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult RemoveCategory(int id)
        {
            var values = ListOfCategories.AracKategoris.Find(id);
            ListOfCategories.AracKategoris.Remove(values);
            ListOfCategories.SaveChanges();
            return RedirectToAction("AdminPage");

        }

        public ActionResult UpdataCategory(int id)
        {
            var values = ListOfCategories.AracKategoris.Find(id);
            return View("UpdataCategory", values);
        }

        public ActionResult CategoryUpdata(AracKategori item)
        {
            var values = ListOfCategories.AracKategoris.Find(item.AracİD);
            values.AracAD = item.AracAD;
            values.AracMARKA = item.AracMARKA;
            values.AracPLAKA = item.AracPLAKA;
            values.AracTESLİMTARİHİ=item.AracTESLİMTARİHİ;
            values.AracYİKAMAUCRET = item.AracYİKAMAUCRET;
            ListOfCategories.SaveChanges();
            return RedirectToAction("AdminPage");
        }
    }
}
