/*
 * Input for sending a reminder by email or SMS; each contact field is tied to the selected sending
 * type, and regex patterns restrict both contact formats.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.Enums.MyGate;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ReminderSendDTO
    {
        #region "Variabili di classe"

        /// <summary>
        /// RegularExpressionAttribute accepts null or empty values and needs the whole string to
        /// match, so a trailing space fails.
        /// </summary>
        [RegularExpression(@"[A-Za-z0-9._%-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,4}", ErrorMessage = "Campo contiene valori non validi")]
        [RequiredFromSelectIf("ReminderSendingTypeSelect", MyGateEnums.ReminderSendingTypeEnum.Email, ErrorMessage = "Campo obbligatorio")]
        public string Email { get; set; }

        /// <summary>
        /// Digits only, with no leading zero and not one digit repeated: 12345 passes, 0123 and
        /// 5555 fail, and a lone 7 passes because the lookahead needs two digits.
        /// </summary>
        [RegularExpression(@"^(?!([0-9])\1+$)[1-9][0-9]*$", ErrorMessage = "Campo contiene valori non validi")]
        [RequiredFromSelectIf("ReminderSendingTypeSelect", MyGateEnums.ReminderSendingTypeEnum.Sms, ErrorMessage = "Campo obbligatorio")]
        public string Phone { get; set; }

        public string BillNumber { get; set; }

        public string ContractCode { get; set; }

        public byte[] InstallmentsPdfsBase64 { get; set; }

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO ReminderSendingTypeSelect { get; set; } = new Select2DTO();

        #endregion
    }
}
