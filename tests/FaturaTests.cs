/*
 * Adds an invoice by posting its form and opens its edit form by the id in the list link. It then
 * posts an update with a new total and checks that the list shows that total.
 */
using Xunit;

namespace webUygulamasi.Tests
{
    public class FaturaTests
    {
        readonly Site site = new Site();

        [Fact]
        public async Task InvoiceAddedThenEditedShowsItsNewTotal()
        {
            var number = Site.Unique("F");
            var list = await site.Post("Fatura/AddBill", ("FaturaSIRANO", number), ("FaturaTARİH", "11.12.2026"),
                ("VergiDAİRESİ", "Kadıköy"), ("FaturaSAAT", "10:30"), ("FaturaTESLİMEDEN", "Ali"),
                ("FaturaTESLİMALAN", "Veli"), ("FaturaTOPLAM", "150"));
            Assert.Contains(number, list);
            var id = Site.IdAfter(list, number, "BringInvoice");
            Assert.Contains("value=\"Kadıköy\"", await site.Page("Fatura/BringInvoice/" + id));
            list = await site.Post("Fatura/InvoiceUpdate", ("FaturaID", id), ("FaturaSIRANO", number), ("FaturaTARİH", "11.12.2026"),
                ("VergiDAİRESİ", "Kadıköy"), ("FaturaSAAT", "10:30"), ("FaturaTESLİMEDEN", "Ali"),
                ("FaturaTESLİMALAN", "Veli"), ("FaturaTOPLAM", "275.50"));
            // The lazy match ties the total to this invoice's row. "275\.50?<" accepts the cell as
            // 275.5 or 275.50, so either number format passes.
            Assert.Matches(number + @"[\s\S]*?275\.50?<", list);
        }
    }
}
