/*
 * Works the staff pages. An edit must show the new name and wage in the list. A removal must drop
 * the person from the staff view while the detail page keeps them, marked Pasif.
 */
using Xunit;

namespace webUygulamasi.Tests
{
    public class PersonelTests
    {
        readonly Site site = new Site();

        Task<string> AddStaff(string name) => site.Post("Personel/AddStaff", ("PersonelAD", name), ("PersonelSOYAD", "Kaya"),
            ("PersonelTELEFON", "05551234567"), ("PersonelADRES", "İzmir"), ("PersonelGİRİSTARİHİ", "01.12.2026"), ("PersonelUCRET", "20000"));

        [Fact]
        public async Task EditedStaffShowsItsNewValues()
        {
            var name = Site.Unique("Mehmet");
            var id = Site.IdAfter(await AddStaff(name), name, "UpdataPersonel");
            Assert.Contains("value=\"" + name + "\"", await site.Page("Personel/UpdataPersonel/" + id));
            var renamed = Site.Unique("Ahmet");
            // The edit form posts to BringStaff. Only the id, the name and the wage are sent here.
            var list = await site.Post("Personel/BringStaff", ("PersonelID", id), ("PersonelAD", renamed), ("PersonelUCRET", "25000"));
            // The lazy match ties the new wage to the renamed person's row.
            Assert.Matches(renamed + @"[\s\S]*?25000", list);
            Assert.DoesNotContain(name, list);
        }

        [Fact]
        public async Task RemovedStaffLeavesTheStaffViewButStaysInTheDetail()
        {
            var name = Site.Unique("Mehmet");
            // Submit posts the first form after the new name, which is that person's removal form.
            var list = await site.Submit(await AddStaff(name), name);
            Assert.DoesNotContain(name, list);
            Assert.Matches(name + @"[\s\S]*?Pasif", await site.Page("Personel/StaffDetail"));
        }
    }
}
