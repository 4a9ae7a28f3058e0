/*
 * Create-or-edit form for an ETRM index writer configuration: two required text fields and five
 * selects.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{

    public class RDOETRMIndexWriterConfigurationDTOIn
    {
        public int? Id { get; set; }

        [Required(ErrorMessage = "Campo obbligatorio")]
        public string IndexName { get; set; }

        /// <summary>
        /// This property is named UnitOfMeasurement, while the consumption package config form uses
        /// UnitOfMeasure, so mapping code must use the right name for each class.
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string UnitOfMeasurement { get; set; }

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO ServiceTypeSelect { get; set; } = new Select2DTO();

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO SellPriceTypeSelect { get; set; } = new Select2DTO();

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO ETRMIndexTypeSelect { get; set; } = new Select2DTO();

        /// <summary>
        /// ZoneGroupSelect is the one select here without SelectValid, so it is not checked by that
        /// attribute.
        /// </summary>
        public Select2DTO ZoneGroupSelect { get; set; } = new Select2DTO();

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO FrequencySelect { get; set; } = new Select2DTO();
    }
}
