/*
 * Vehicle row that AracKategoriController shows, adds and edits; each StringLength sets both the
 * column size and the MVC validation limit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;

namespace webUygulamasi.Models.Siniflar
{
    public class AracKategori
    {
        [Key]
        public int AracİD { get; set; }


        [Column(TypeName = "varchar")]
        [StringLength(50)]
        public string AracAD { get; set; }


        [Column(TypeName = "varchar")]
        [StringLength (50)]
        public string AracMARKA { get; set; }

        [Column(TypeName = "varchar")]
        [StringLength(30)]
        public string AracPLAKA { get; set; }


        /// <summary>
        /// The date is kept as text of up to 11 characters, so the database does not check or sort
        /// it as a date.
        /// </summary>
        [Column(TypeName = "varchar")]
        [StringLength(11)]
        public string AracTESLİMTARİHİ { get; set; }

        /// <summary>
        /// With no attributes, EF maps this string to nvarchar(max).
        /// </summary>
        public string AracYİKAMAUCRET { get; set; }

    }
}
