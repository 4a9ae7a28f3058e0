/*
 * Create-or-edit form for one holiday.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOHolidayManagerDTO
    {
        public int? HolidayId { get; set; }

        /// <summary>
        /// HolidayDate is nullable so that Required can flag a date that was not picked, instead of
        /// accepting DateTime.MinValue.
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")]
        public DateTime? HolidayDate { get; set; }

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO HolidayTypeSelect { get; set; } = new Select2DTO();

        /// <summary>
        /// UserId carries no validation attribute.
        /// </summary>
        public int UserId { get; set; }
    }
}
