/*
 * Invoice header row that FaturaController adds and edits; FaturaKalems holds its lines, and each
 * line links back through FaturaKalem.Faturalar.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace webUygulamasi.Models.Siniflar
{
    public class Faturalar
    {
        [Key]
        public int FaturaID { get; set; }

        [Column(TypeName = "varchar")]
        [StringLength(50)]
        public string FaturaSIRANO { get; set; }

        [Column(TypeName = "varchar")]
        [StringLength(11)]
        public string FaturaTARİH { get; set; }

        [Column(TypeName = "varchar")]
        [StringLength(11)]
        public string VergiDAİRESİ { get; set; }

        /// <summary>
        /// char(5) pads shorter values with trailing spaces, so "9:05" is stored as "9:05 " with
        /// one space added.
        /// </summary>
        [Column(TypeName = "char")]
        [StringLength(5)]
        public string FaturaSAAT { get; set; }
        public string FaturaTESLİMEDEN { get; set; }
        public string FaturaTESLİMALAN { get; set; }

        /// <summary>
        /// The total comes from the bound form in FaturaController and is not added up from the
        /// lines' FaturaTUTAR values.
        /// </summary>
        public decimal FaturaTOPLAM { get; set; }

        // NAVİGATİON PROPERTY

        public ICollection<FaturaKalem> FaturaKalems { get; set; }
    }
}
