/*
 * Upload form for reminders with an expiration day count, an optional file and two dropdown
 * selections, each checked by data annotations with Italian messages.
 */
using System.ComponentModel.DataAnnotations;
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class RegisterReminderUploadDTO
    {
        /// <summary>
        /// Nullable so an empty input reaches Required as null and is rejected, instead of binding
        /// silently to 0.
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")] 
        [IntegerGreaterThanZero(ErrorMessage = "Il valore deve essere > 0")]
        public int? ExpirationDays { get; set; }
        public FileDTO File { get; set; }
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO ServiceTypeSelect { get; set; } = new Select2DTO();
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO SendingTypeSelect { get; set; } = new Select2DTO();
    }
}
