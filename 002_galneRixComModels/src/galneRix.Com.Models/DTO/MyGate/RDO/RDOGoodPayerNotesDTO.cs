/*
 * Form that records a credit check type and a timeline, each chosen by a select, plus free notes.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOGoodPayerNotesDTO
    {

        /// <summary>
        /// These selects have no initializer, so they stay null until a caller assigns them.
        /// </summary>
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO CreditCheckTypeSelect { get; set; }

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO CreditCheckTimelineSelect { get; set; }

        /// <summary>
        /// Notes carries no validation attribute.
        /// </summary>
        public string Notes { get; set; }


    }
}
