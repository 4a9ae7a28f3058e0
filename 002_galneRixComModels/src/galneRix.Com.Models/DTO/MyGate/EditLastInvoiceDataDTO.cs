/*
 * Holds contact data and sending choices with data-annotation checks. Both phone attributes name
 * the prefix select, the other phone field and ValidationRequired by string, so renaming those
 * properties breaks the link.
 */
using System.ComponentModel.DataAnnotations;
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class EditLastInvoiceDataDTOOut
    {
        /// <summary>
        /// Needs a leading 0 plus six or more digits, with no digit five times running: 0612345
        /// passes, 0611111 fails.
        /// </summary>
        [PhoneValidation("InternationalPrefixSelect", "Cellphone", "ValidationRequired", ErrorMessage = "Campo telefono fisso o cellulare con prefisso obbligatorio")]
        [RegularExpression(@"^(?!.*([0-9])\1{4})[0]{1}[0-9]{6,}$", ErrorMessage = "Campo contiene valori non validi")]
        public string Telephone { get; set; }
        /// <summary>
        /// Must start with 1-9 and must not be one digit repeated, so 3333333 fails.
        /// </summary>
        [PhoneValidation("InternationalPrefixSelect", "Telephone", "ValidationRequired", ErrorMessage = "Campo telefono fisso o cellulare con prefisso obbligatorio")]
        [RegularExpression(@"^(?!([0-9])\1+$)[1-9][0-9]*$", ErrorMessage = "Campo contiene valori non validi")]
        public string Cellphone { get; set; }
        [RegularExpression(@"[A-Za-z0-9._%-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,4}", ErrorMessage = "Campo contiene valori non validi")]
        public string Email { get; set; }
        public bool ValidationRequired { get; set; } = true;
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO SendingTypeSelect { get; set; } = new Select2DTO();
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO InternationalPrefixSelect { get; set; } = new Select2DTO();
    }
}
