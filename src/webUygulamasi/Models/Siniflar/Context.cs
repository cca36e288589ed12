/*
 * Entity Framework context with one DbSet per table; each controller creates its own instance and
 * saves through it.
 */
using System.Data.Entity;

namespace webUygulamasi.Models.Siniflar
{
    public class Context : DbContext
    {
        public DbSet<Admin> Admins { get; set; }
        public DbSet<AracKategori> AracKategoris { get; set; }

        public DbSet<Musteri> Musteris { get; set;} 

        public DbSet <Personel> Personels { get; set; }

        public DbSet <Faturalar> Faturalars { get; set; }

        public DbSet<FaturaKalem> faturaKalems { get; set; }
    }
}
