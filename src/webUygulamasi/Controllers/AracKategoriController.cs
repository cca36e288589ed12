/*
 * Lists, adds, edits and deletes AracKategori rows through one Context that this controller
 * instance holds for the request. Every write calls SaveChanges and then redirects to AdminPage,
 * so the paged list reloads after each change.
 */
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
        Context c = new Context();
        public ActionResult AdminPage(int page = 1)
        {
            // ToList loads the whole table and ToPagedList then slices it into pages of five; with
            // 12 rows, page 3 shows rows 11 and 12.
            var values = c.AracKategoris.ToList().ToPagedList(page,5);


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
            c.AracKategoris.Add(item);
            c.SaveChanges();
            return RedirectToAction("AdminPage");
        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult RemoveCategory(int id)
        {
            // Find looks the entity up by primary key, Remove marks it deleted, and SaveChanges
            // sends the DELETE.
            var values = c.AracKategoris.Find(id);
            c.AracKategoris.Remove(values);
            c.SaveChanges();
            return RedirectToAction("AdminPage");

        }

        public ActionResult UpdataCategory(int id)
        {
            var values = c.AracKategoris.Find(id);
            return View("UpdataCategory", values);
        }

        /// <summary>
        /// Copies the five editable fields onto the tracked entity, so SaveChanges writes the
        /// changes onto the existing row instead of adding a new one.
        /// </summary>
        public ActionResult CategoryUpdata(AracKategori item)
        {
            var values = c.AracKategoris.Find(item.AracİD);
            values.AracAD = item.AracAD;
            values.AracMARKA = item.AracMARKA;
            values.AracPLAKA = item.AracPLAKA;
            values.AracTESLİMTARİHİ=item.AracTESLİMTARİHİ;
            values.AracYİKAMAUCRET = item.AracYİKAMAUCRET;
            c.SaveChanges();
            return RedirectToAction("AdminPage");
        }
    }
}
