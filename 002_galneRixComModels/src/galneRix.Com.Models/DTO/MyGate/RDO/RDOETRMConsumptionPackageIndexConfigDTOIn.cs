/*
 * Create-or-edit form for an ETRM index configuration of a consumption package: two required text
 * fields and five selects, each select checked by SelectValid.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{

    public class RDOETRMConsumptionPackageIndexConfigDTOIn
    {
        /// <summary>
        /// Id is nullable, so the form can be filled before any record id exists.
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// RequiredAttribute rejects empty and whitespace-only strings by default, because
        /// AllowEmptyStrings is false.
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string IndexName { get; set; }

        [Required(ErrorMessage = "Campo obbligatorio")]
        public string UnitOfMeasure { get; set; }

        /// <summary>
        /// Each select starts as an empty instance, so SelectValid receives an object rather than
        /// null unless a caller replaces it.
        /// </summary>
        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO ServiceTypeSelect { get; set; } = new Select2DTO();

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO ZoneCodeSelect { get; set; } = new Select2DTO();

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO RDOSellPriceTypeSelect { get; set; } = new Select2DTO();

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO RDOETRMIndexTypeSelect { get; set; } = new Select2DTO();

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO ETRMFrequencyTypeSelect { get; set; } = new Select2DTO();

    }
}
