using System.Linq;
using System.Web;
using System.Web.Mvc;
using webUygulamasi.Migrations;
using webUygulamasi.Models.Siniflar;

namespace webUygulamasi.Controllers
{
    /// <summary>
    /// Lists, creates and edits invoices in the Faturalars set.
    /// </summary>
    public class FaturaController : Controller
    {
        // GET: Fatura


        Context bill = new Context();
        public ActionResult NewBill()
        {
            //NewBill Faturalar fonksiyonuna gönderceğimiz için ilk önce liste yapıyoruz ve Faturalar değişkeni ile lİstem e ekliyoruz

            var Faturalar = bill.Faturalars.ToList();
            return View(Faturalar);
        }

        [HttpGet]
        public ActionResult AddBill()
        {
            return View();
        }

        [HttpPost]
        public ActionResult AddBill(Faturalar f)
        {
            // önce biri modal tarafından fatura değişkeni gelecek ve onu bilye atıyacagız

            bill.Faturalars.Add(f); // ve bill değişkeninin yapsından sonra faturalar değişkeninin içine f değişkenini attıyoruz.

            // Nothing reaches the database until SaveChanges. The generated FaturaID is written
            // back into f afterwards.
            bill.SaveChanges();// ondan sonra save yapıyorouz

            // Redirecting after the post keeps a refresh from creating a second invoice.
            return RedirectToAction("NewBill");
        }


        //Update metodumuz

        public ActionResult BringInvoice(int id)
        {
            // Yukarıda basılan element varmı kontrol ediyoruz eğer varsa buttona basınca biz  Actionresult olarak sağlayyacağız
            // ve onun View olarak da BringInvoice gösteryoruz.
            var values = bill.Faturalars.Find(id);
            return View("BringInvoice", values);
        }

        public ActionResult InvoiceUpdate(Faturalar item)
        {
            // Only the header fields below are copied onto the tracked row. The FaturaKalems lines
            // are left as they are.
            var values = bill.Faturalars.Find(item.FaturaID);
            values.FaturaSIRANO = item.FaturaSIRANO;
            values.FaturaTARİH = item.FaturaTARİH;
            values.VergiDAİRESİ = item.VergiDAİRESİ;
            values.FaturaSAAT = item.FaturaSAAT;
            values.FaturaTESLİMEDEN = item.FaturaTESLİMEDEN;
            values.FaturaTESLİMALAN = item.FaturaTESLİMALAN;
            values.FaturaTOPLAM = item.FaturaTOPLAM;
            bill.SaveChanges();
            return RedirectToAction("NewBill");
        }
        
    }
}
