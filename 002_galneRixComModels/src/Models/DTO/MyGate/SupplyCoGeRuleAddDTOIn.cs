/*
 * Form input for adding a CoGe rule: a code and description, six Select2DTO choices and an enabled
 * flag. CogeShowAs joins code and description for display and, when set, passes a joined text back
 * to be stored into them.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyCoGeRuleAddDTOIn : BaseDTOIn
    {

        [Required(ErrorMessage = "Il campo Conto Coge è obbligatorio.")]
        public string CogeCode { get; set; } = "";

        [Required(ErrorMessage = "Il campo Descrizione è obbligatorio.")]
        public string CogeDescription { get; set; } = "";

        /// <summary>
        /// Yields "A1 - Rent" for code "A1" and description "Rent"; an empty or whitespace code
        /// gives "" even if a description exists.
        /// </summary>
        public string CogeShowAs { get {
                if (!String.IsNullOrWhiteSpace(CogeCode))
                {
                    return CogeCode + " - " + CogeDescription;
                }
                else
                {
                    return "";
                }
            } 
            // Passes the same text and the " - " separator to two Subs helpers, one result going
            // to CogeCode and the other to CogeDescription.
            set
            { 
                CogeCode = Subs.RemoveFromTag(value, " - ", true);
                CogeDescription = Subs.MantainFromTag(value, " - ", true);
            } 
        }

        [SelectValid(ErrorMessage = "Il campo Area è obbligatorio.")]
        public Select2DTO ServiceType { get; set; } = new Select2DTO();

        [SelectValid(ErrorMessage = "Il campo Tipo Operazione è obbligatorio.")]

        public Select2DTO InvoiceOperationType {  get; set; } = new Select2DTO();

        [SelectValid(ErrorMessage = "Il campo Prodotto è obbligatorio.")]
        public Select2DTO PassiveInvoiceType { get; set; } = new Select2DTO();

        [SelectValid(ErrorMessage = "Il campo Tipo Fattura è obbligatorio.")]
        public Select2DTO AmountCategory { get; set; } = new Select2DTO();

        [SelectValid(ErrorMessage = "Il campo Regione è obbligatorio.")]
        public Select2DTO CompanyRegion { get; set; } = new Select2DTO();

        [SelectValid(ErrorMessage = "Il campo Tipologia è obbligatorio")]
        public Select2DTO InvoiceTypeManagement { get; set; } = new Select2DTO();


        [Required]
        public bool Enabled { get; set; }
    }

   
}
