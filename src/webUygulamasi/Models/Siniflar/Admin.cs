/*
 * Admin account row; GirisController logs in only when AdminAD and AdminSİFRE both match a row
 * exactly.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace webUygulamasi.Models.Siniflar
{
    public class Admin
    {
        [Key]
        public int AdminID { get; set; }

        [Column(TypeName = "varchar")]
        [StringLength(50)]
        public string AdminAD { get; set; }

        [Column(TypeName = "varchar")]
        [StringLength(50)]
        public string AdminSİFRE { get; set; }

        /// <summary>
        /// A fixed-length char(1) column that holds exactly one character.
        /// </summary>
        [Column(TypeName = "Char")]
        [StringLength(1)]

        public string AdminYETKİ { get; set; }
    }
}
