/*
 * Drives the vehicle pages of the running site through Site, adding, editing and removing vehicles
 * by posting forms and then reading the paged list. Every post lands on the list's first page, and
 * the tests look for a new vehicle on the last page. LastListPage reads the page count from the
 * first page's "Sayfa 1 / n" text and fetches page n. For example, "Sayfa 1 / 3" leads to
 * AdminPage?page=3.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace webUygulamasi.Tests
{
    public class AracKategoriTests
    {
        readonly Site site = new Site();

        // The list's last page, found from its first page (where every vehicle action lands).
        Task<string> LastListPage(string first) =>
            site.Page("AracKategori/AdminPage?page=" + Regex.Match(first, @"Sayfa 1 / (\d+)").Groups[1].Value);

        /// <summary>
        /// Posts a full vehicle form and returns the last list page, where the caller looks for the
        /// new vehicle's links.
        /// </summary>
        async Task<string> AddVehicle(string name)
        {
            return await LastListPage(await site.Post("AracKategori/AddCategory", ("AracAD", name), ("AracMARKA", "Fiat"),
                ("AracPLAKA", "34 ABC 12"), ("AracTESLİMTARİHİ", "11.12.2026"), ("AracYİKAMAUCRET", "150")));
        }

        [Fact]
        public async Task ListShowsFiveVehiclesAPageWithLinksBetweenPages()
        {
            // A page shows five vehicles, so six additions make at least two pages whatever the
            // shared database already holds.
            for (var i = 0; i < 6; i++) await site.Post("AracKategori/AddCategory", ("AracAD", Site.Unique("Araç")));
            var first = await site.Page("AracKategori/AdminPage");
            // Each vehicle row has one edit link, so counting those links counts the rows on the
            // page.
            Assert.Equal(5, Regex.Matches(first, "UpdataCategory/").Count);
            Assert.Contains("page=2\">Sonraki", first);
            Assert.DoesNotContain("Önceki", first);
            var last = await LastListPage(first);
            Assert.Contains("Önceki", last);
            Assert.DoesNotContain("Sonraki", last);
        }

        [Fact]
        public async Task EditedVehicleShowsItsNewValuesOnTheList()
        {
            var name = Site.Unique("Araç");
            // IdAfter takes the id from the first edit link after the unique name, so the id is
            // the vehicle just added.
            var id = Site.IdAfter(await AddVehicle(name), name, "UpdataCategory");
            var form = await site.Page("AracKategori/UpdataCategory/" + id);
            Assert.Contains("value=\"" + name + "\"", form);
            var renamed = Site.Unique("Düzenlenen");
            var list = await LastListPage(await site.Post("AracKategori/CategoryUpdata", ("AracİD", id), ("AracAD", renamed),
                ("AracMARKA", "Renault"), ("AracPLAKA", "06 XY 34"), ("AracTESLİMTARİHİ", "12.12.2026"), ("AracYİKAMAUCRET", "200")));
            Assert.Contains(renamed, list);
            // The old name is unique to this test, so its absence shows the row was changed rather
            // than a second row added.
            Assert.DoesNotContain(name, list);
        }

        [Fact]
        public async Task RemovedVehicleIsGoneFromTheList()
        {
            var name = Site.Unique("Araç");
            var list = await AddVehicle(name);
            // A plain GET on the remove link must answer 404. Removal goes through the row's
            // posted form, which Submit sends with its anti-forgery token.
            var byLink = await site.Get("AracKategori/RemoveCategory/" + Site.IdAfter(list, name, "RemoveCategory"));
            Assert.Equal(HttpStatusCode.NotFound, byLink.StatusCode);
            Assert.DoesNotContain(name, await LastListPage(await site.Submit(list, name)));
        }
    }
}
