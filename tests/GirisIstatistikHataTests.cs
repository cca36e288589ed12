/*
 * Covers admin login, the statistics vehicle count and the error pages. The login test writes an
 * admin straight into the site's SQLite file with the sqlite3 tool and then logs in through the
 * form. The count test reads the statistics page before and after adding a vehicle. The error
 * tests read the status code and the body of failing responses.
 */
using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace webUygulamasi.Tests
{
    public class GirisIstatistikHataTests
    {
        readonly Site site = new Site();

        [Fact]
        public async Task AdminLogsInWithTheRightPasswordOnly()
        {
            var name = Site.Unique("yonetici");
            // Climbs four folders up from the test output folder to reach the site's database
            // file.
            var db = Path.Combine(AppContext.BaseDirectory, "../../../../src/webUygulamasi/App_Data/webUygulamasi.sqlite");
            // WaitForExit makes sure the row is written before the login is posted.
            Process.Start("sqlite3", new[] { db, $"INSERT INTO Admins (AdminAD, AdminSİFRE) VALUES ('{name}', 'sifre')" }).WaitForExit();
            Assert.Contains("<h2>Giriş</h2>", await site.Post("Giris/AdminGiris", ("AdminAD", name), ("AdminSİFRE", "yanlis")));
            // xUnit builds a new test class, and so a new Site, for each test, so this cookie jar
            // starts empty. A wrong password must leave it without the .MONOAUTH cookie.
            Assert.DoesNotContain(site.Cookies.GetAllCookies(), c => c.Name == ".MONOAUTH");
            var page = await site.Post("Giris/AdminGiris", ("AdminAD", name), ("AdminSİFRE", "sifre"));
            Assert.Contains("<h2>Araçlar</h2>", page);
            Assert.Contains("Yönetici: " + name, page);
            Assert.Single(site.Cookies.GetAllCookies(), c => c.Name == ".MONOAUTH");
        }

        /// <summary>
        /// int.Parse throws if the cell is missing, so the test fails instead of comparing a wrong
        /// count.
        /// </summary>
        async Task<int> VehicleCount() =>
            int.Parse(Regex.Match(await site.Page("İstatistik/Statistic"), @"İşlemdeki Araç</th><td>(\d+)").Groups[1].Value);

        [Fact]
        public async Task VehicleCountGoesUpByOneWhenAVehicleIsAdded()
        {
            var before = await VehicleCount();
            await site.Post("AracKategori/AddCategory", ("AracAD", Site.Unique("Araç")));
            // The count can be compared exactly because the tests run one at a time.
            Assert.Equal(before + 1, await VehicleCount());
        }

        [Fact]
        public async Task UnknownAddressEndsOnTheErrorPageWith404()
        {
            // Get returns the response even for a failure status, unlike Page, whose
            // GetStringAsync throws, so both the code and the body can be read.
            var response = await site.Get("yok/sayfa");
            Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
            Assert.Contains("Hata 404", await response.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task ActionThatThrowsEndsOnTheErrorPageNotAStackTrace()
        {
            var response = await site.Get("AracKategori/CategoryUpdata");
            var page = await response.Content.ReadAsStringAsync();
            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.Contains("text-danger\">Hata", page);
            Assert.DoesNotContain("Exception", page);
        }
    }
}
