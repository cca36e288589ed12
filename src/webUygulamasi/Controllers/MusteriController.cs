using System.Linq;
using System.Web;
using System.Web.Mvc;
using webUygulamasi.Models.Siniflar;

namespace webUygulamasi.Controllers
{
    /// <summary>
    /// Customers are soft-deleted. MusteriDURUM false hides a row from CustomerPage but keeps it in
    /// the table.
    /// </summary>
    public class MusteriController : Controller
    {
        // GET: Musteri
        Context C = new Context();
        public ActionResult CustomerPage()
        {
            //Varolan tum müşteri bilgilerimizi sorguladık ve alttaki lambda metodunu da filtırelemeyi sağlıyor
            var values = C.Musteris.Where(x => x.MusteriDURUM == true).ToList();
            return View(values);
        }
        [HttpGet]
        public ActionResult NewCustomer()
        {
            return View();
        }

        [HttpPost]
        public ActionResult NewCustomer(Musteri custom)
        {
            // The messages come from the validation attributes on Musteri.
            if (!ModelState.IsValid)
            {
                return View();
            }
            // Şimdi burada Add diyemeyiz cünkü biz bu sırket veri tabanıda personel varsa bunu true ile gösteriyoruz 
            //dolayısı ile kaydetme yapmadan once eklememiz gerekir.
            custom.MusteriDURUM = true;
            //Bütün bunları Customer clasın belirtenler için false kabul diyoruz 
            C.Musteris.Add(custom);
            // MusteriDURUM is forced to true before Add, so every new customer starts in the
            // active list.
            C.SaveChanges();
            return RedirectToAction("CustomerPage");

        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult RemoveCustomer(int id)
        {
            //Modal window dan id yi aldıktan sonra find ile arayının butonu bulunuyor.
            var values = C.Musteris.Find(id);
            // bulunan butonun arac kategorisinin MusteriDURUM tablosunda kaydet butonuna basılınca Musteri durumuna false atadık
            values.MusteriDURUM = false;
            // Only the flag changes. The row stays, and CustomerDetail still shows it.
            C.SaveChanges();
            return RedirectToAction("CustomerPage");
        }

        public ActionResult BringCustomer(int id)
        {
            // Yukarıda basılan element varmı kontrol ediyoruz eğer varsa buttona basınca biz  Actionresult olarak sağlayyacağız
            // ve onun View olarak da BringCustomer gösteryoruz.
            var values = C.Musteris.Find(id);
            return View("BringCustomer", values);
        }

        public ActionResult AddCustomer(Musteri customer)
        {
            if (!ModelState.IsValid)
            {
                return View("BringCustomer");
            }
            //Önce bu sayda hangi elementi değişiyorusak bunu situation = makam geçici yerine atadık veritabanından çekiyoruz.
            var situation = C.Musteris.Find(customer.MusteriID);
            //Burda ilk tablodaki bilgiler=ikinci tablodaki range bilgileri ataması yapıyoruz.
            situation.MusteriAD = customer.MusteriAD;
            // MusteriSİFRE and MusteriDURUM are not copied, so an edit never changes the password
            // or the active flag.
            situation.MusteriSOYAD = customer.MusteriSOYAD;
            situation.MusteriTELEFON = customer.MusteriTELEFON;
            situation.MusteriMAİL = customer.MusteriMAİL;
            situation.MusteriARACTESLİMTARİHİ = customer.MusteriARACTESLİMTARİHİ;

            C.SaveChanges();
            return RedirectToAction("CustomerPage");
        }



        /// <summary>
        /// Unlike CustomerPage, this lists inactive customers too.
        /// </summary>
        public ActionResult CustomerDetail()
        {

            var values = C.Musteris.ToList();
            return View(values);
        }
    }
}
