/*
 * Customer row whose DataAnnotations both size the columns and drive the ModelState checks in
 * MusteriController, which show these error messages to the user.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace webUygulamasi.Models.Siniflar
{
    public class Musteri
    {
        [Key]
        public int MusteriID { get; set; }

        [Column(TypeName ="varchar")]
        [StringLength(50,ErrorMessage = "En Fazla 50 Karakter Yazabilirsiniz")]
        [Required(ErrorMessage = "Bu alanı boş geçemezsiniz")]
        public string MusteriAD { get; set; }

        /// <summary>
        /// With no Column type, EF maps this field to nvarchar(50) rather than varchar.
        /// </summary>
        [StringLength(50, ErrorMessage = "En Fazla 50 Karakter Yazabilirsiniz")]
        [Required(ErrorMessage = "Bu alanı boş geçemezsiniz")]
        public string MusteriSOYAD { get; set; }

        public string MusteriTELEFON { get; set; }

        [Column(TypeName = "varchar")]
        [StringLength(50, ErrorMessage = "En Fazla 50 Karakter Yazabilirsiniz")]
        [Required(ErrorMessage = "Bu alanı boş geçemezsiniz")]
        public string MusteriMAİL { get; set; }

        [Column(TypeName = "varchar")]
        [StringLength(11)]
        public string MusteriARACTESLİMTARİHİ { get; set; }

        [Column(TypeName="Varchar")]
        [StringLength(20)]
        public string MusteriSİFRE { get; set; }

        /// <summary>
        /// Soft-delete flag: NewCustomer sets it to true, RemoveCustomer sets it to false, and
        /// CustomerPage lists only rows where it is true.
        /// </summary>
        public bool MusteriDURUM { get; set; }
    }
}
