using System.Linq;
using System.Web;
using System.Web.Mvc;
using webUygulamasi.Migrations;
using webUygulamasi.Models.Siniflar;

namespace webUygulamasi.Controllers
{
    /// <summary>
    /// Staff use the same soft delete as customers, with PersonelDURUM as the active flag.
    /// </summary>
    public class PersonelController : Controller
    {
        // GET: Personel
        Context c = new Context();
        public ActionResult StaffView()
        {
            // Personel controllerde bulunacak ve eleman var mı yok mu burada karar verilicek

            var values = c.Personels.Where(x => x.PersonelDURUM == true).ToList();
            return View(values);
        }

        [HttpGet]
        public ActionResult AddStaff()
        {
            return View();
        }
        [HttpPost]
        public ActionResult AddStaff(Personel p)
        {
            // New staff always start active so they appear in StaffView.
            p.PersonelDURUM = true;
            c.Personels.Add(p);
            c.SaveChanges();
            return RedirectToAction("StaffView");

        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult RemovePersonel(int id)
        {
            //Modal window dan id yi aldıktan sonra find ile arayının butonu bulunuyor.
            var values = c.Personels.Find(id);
            // bulunan butonun arac kategorisinin PersonelDURUM tablosunda kaydet butonuna basılınca Musteri durumuna false atadık
            values.PersonelDURUM = false;
            // This deactivates rather than deletes, so the person still shows in StaffDetail.
            c.SaveChanges();
            return RedirectToAction("StaffView");
        }

        public ActionResult UpdataPersonel(int id)
        {
            // Yukarıda basılan element varmı kontrol ediyoruz eğer varsa buttona basınca biz  Actionresult olarak sağlayyacağız
            // ve onun View olarak da UpadtaPersonel gösteryoruz.
            var values = c.Personels.Find(id);
            return View("UpdataPersonel", values);
        }

        public ActionResult BringStaff(Personel item)
        {
            //Önce bu sayda hangi elementi değişiyorusak bunu situation = makam geçici yerine atadık veritabanından çekiyoruz.
            var situation = c.Personels.Find(item.PersonelID);
            //Burda ilk tablodaki bilgiler=ikinci tablodaki range bilgileri ataması yapıyoruz.
            situation.PersonelAD = item.PersonelAD;
            // PersonelDURUM is not copied, so an edit never reactivates or hides anyone.
            situation.PersonelSOYAD = item.PersonelSOYAD;
            situation.PersonelTELEFON = item.PersonelTELEFON;
            situation.PersonelADRES = item.PersonelADRES;
            situation.PersonelGİRİSTARİHİ = item.PersonelGİRİSTARİHİ;
            situation.PersonelUCRET = item.PersonelUCRET;

            c.SaveChanges();
            return RedirectToAction("StaffView");
        }
        /// <summary>
        /// Unlike StaffView, this lists inactive staff as well.
        /// </summary>
        public ActionResult StaffDetail()
        {

            var values = c.Personels.ToList();
            return View(values);
        }


    }
}
