/*
 * Staff row managed by PersonelController; it has no Required attributes, so empty fields are not
 * rejected as missing.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace webUygulamasi.Models.Siniflar
{
    public class Personel
    {
        [Key]
        public int PersonelID { get; set; }


        [Column(TypeName = "varchar")]
        [StringLength(50)]
        public string PersonelAD { get; set; }


        [Column(TypeName = "varchar")]
        [StringLength(50)]
        public string PersonelSOYAD { get; set; }


        public string PersonelTELEFON { get; set; }


        public string PersonelADRES { get; set; }

        [Column(TypeName = "varchar")]
        [StringLength(11)]

        public string PersonelGİRİSTARİHİ { get; set; }

        public string PersonelUCRET { get; set; }


        /// <summary>
        /// Soft-delete flag: AddStaff sets it to true, RemovePersonel sets it to false, and
        /// StaffView lists only rows where it is true.
        /// </summary>
        public bool PersonelDURUM { get; set; }
    }
}
