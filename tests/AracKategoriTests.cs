using System.Text.RegularExpressions;
using Xunit;

namespace webUygulamasi.Tests
{
    public class AracKategoriTests
    {
        readonly Site site = new Site();

        async Task<string> LastListPage()
        {
            var first = await site.Page("AracKategori/AdminPage");
            return await site.Page("AracKategori/AdminPage?page=" + Regex.Match(first, @"Sayfa 1 / (\d+)").Groups[1].Value);
        }

        async Task<string> AddVehicle(string name)
        {
            await site.Post("AracKategori/AddCategory", ("AracAD", name), ("AracMARKA", "Fiat"),
                ("AracPLAKA", "34 ABC 12"), ("AracTESLİMTARİHİ", "11.12.2026"), ("AracYİKAMAUCRET", "150"));
            return await LastListPage();
        }

        [Fact]
        public async Task AddedVehicleShowsOnTheLastPageOfTheList()
        {
            var name = Site.Unique("Araç");
            Assert.Contains(name, await AddVehicle(name));
        }
    }
}
