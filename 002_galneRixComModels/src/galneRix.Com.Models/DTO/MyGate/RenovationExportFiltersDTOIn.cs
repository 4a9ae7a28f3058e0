using galneRix.Com.Models.DTO.Com;
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// DTO per il salvataggio delle impostazioni per generare l'estrazione dei rinnovi per i clienti interessati
    /// </summary>
    public class RenovationExportFiltersDTOIn
    {
        /// <summary>
        /// Tipo del servizio di fornitura
        /// </summary>
        [Required(ErrorMessage = "Indicare il tipo di servizio di fornitura")]
        public Select2DTO ServiceType { get; set; }

        /// <summary>
        /// Data da cui estrarre quei rinnovi che scadono entro tale
        /// </summary>
        [Required(ErrorMessage = "Indicare una data di scadenza delle offerte corretta")]
        public DateTime? ExpireDate { get; set; }

        /// <summary>
        /// Indica se stampare i vecchi prezzi sulla lettera di rinnovo
        /// </summary>
        [Required(ErrorMessage = "Indicare se si desidera che vengano o meno stampati i prezzi vecchi sulla lettera di rinnovo")]
        public bool PrintOldPrices { get; set; }

        /// <summary>
        /// Mail delle persona a cui inviare l'estrazione dei rinnovi.
        /// </summary>
        [Required]
        [DataType(DataType.EmailAddress)]
        [EmailAddress(ErrorMessage = "Inserire un indirizzo email valido")]
        public string mailTo { get; set; }

        /// <summary>
        /// Restituisce lo stato del bottone "Salva Impostazioni e Prepara la Coda"
        /// </summary>
        public bool isDisabled
        {
            // Disabled unless ServiceType, ExpireDate and a valid mailTo are all present; any
            // missing piece falls through to true.
            get
            {
                if (ServiceType != null)
                {
                    if (ExpireDate != null)
                    {
                        if (!string.IsNullOrEmpty(mailTo))
                        {
                            // Uses the same check as the [EmailAddress] attribute, so the button
                            // state matches form validation.
                            bool result = new EmailAddressAttribute().IsValid(mailTo);
                            return !result;
                        }
                    }
                }
                return true;
            }
        }
    }
}
