/*
 * Works the customer pages. A form without a name must come back with its message and save
 * nothing. An edit must replace the shown name. A removal must drop the customer from the customer
 * page while the detail page keeps it, marked Pasif.
 */
using Xunit;

namespace webUygulamasi.Tests
{
    public class MusteriTests
    {
        readonly Site site = new Site();

        Task<string> AddCustomer(string name) => site.Post("Musteri/NewCustomer", ("MusteriAD", name),
            ("MusteriSOYAD", "Yılmaz"), ("MusteriTELEFON", "05321234567"), ("MusteriMAİL", "ayse@ornek.com"),
            ("MusteriARACTESLİMTARİHİ", "11.12.2026"), ("MusteriSİFRE", "gizli"));

        [Fact]
        public async Task CustomerWithoutANameGetsTheFormBackAndIsNotSaved()
        {
            var surname = Site.Unique("Soyad");
            // Only the name is empty. The unique surname is what later shows whether anything was
            // stored.
            var form = await site.Post("Musteri/NewCustomer", ("MusteriAD", ""), ("MusteriSOYAD", surname), ("MusteriMAİL", "a@ornek.com"));
            Assert.Contains("Bu alanı boş geçemezsiniz", form);
            // The returned page must still be the new-customer form, not a redirect to a list.
            Assert.Contains("action=\"/Musteri/NewCustomer\"", form);
            Assert.DoesNotContain(surname, await site.Page("Musteri/CustomerDetail"));
        }

        [Fact]
        public async Task EditedCustomerShowsItsNewValues()
        {
            var name = Site.Unique("Ayşe");
            var id = Site.IdAfter(await AddCustomer(name), name, "BringCustomer");
            Assert.Contains("value=\"" + name + "\"", await site.Page("Musteri/BringCustomer/" + id));
            var renamed = Site.Unique("Fatma");
            // The edit form posts to AddCustomer, with the id telling which customer to change.
            var list = await site.Post("Musteri/AddCustomer", ("MusteriID", id), ("MusteriAD", renamed),
                ("MusteriSOYAD", "Demir"), ("MusteriMAİL", "fatma@ornek.com"));
            Assert.Contains(renamed, list);
            Assert.DoesNotContain(name, list);
        }

        [Fact]
        public async Task RemovedCustomerLeavesTheCustomerPageButStaysInTheDetail()
        {
            var name = Site.Unique("Ayşe");
            // Submit posts the first form after the new name on the list, which is that customer's
            // removal form.
            var list = await site.Submit(await AddCustomer(name), name);
            Assert.DoesNotContain(name, list);
            // The lazy match ties Pasif to this customer's row in the detail table.
            Assert.Matches(name + @"[\s\S]*?Pasif", await site.Page("Musteri/CustomerDetail"));
        }
    }
}
