/*
 * Invoice line row tied to one Faturalar through its navigation property, from which EF adds a
 * foreign key column.
 */
using System.ComponentModel.DataAnnotations;

namespace webUygulamasi.Models.Siniflar
{
    public class FaturaKalem
    {
        [Key]
        public int FaturaKALEMID { get; set; }
        public string FaturaACİKLAMA { get; set; }
        public int FaturaMİKTAR { get; set; }

        public decimal FaturaBİRİMFİYAT { get; set; }

        /// <summary>
        /// Stored as given; nothing here computes it from quantity times unit price.
        /// </summary>
        public decimal FaturaTUTAR { get; set; }

        // navigation Property

        public Faturalar Faturalar { get; set; }
    }
}
