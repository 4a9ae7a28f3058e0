/*
 * Pairs a time-slot type with a value; Value is nullable so that [Required] rejects an omitted
 * entry instead of seeing zero.
 */
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOConsumptionPackageTimeSlotCreationDTO
    {
        public ERPTimeSlotTypeEnum TimeSlotType { get; set; }

        [Required(ErrorMessage = "Campo obbligatorio")]
        public decimal? Value { get; set; }
    }
}
