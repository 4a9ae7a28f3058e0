/*
 * Holds one general setting: a positive whole number of minutes for automatic validation after a
 * positive credit check.
 */
using galneRix.Com.Models.DataAnnotation;
using System.ComponentModel.DataAnnotations;


namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOGeneralSetupDTO
    {

        /// <summary>
        /// Required never fails on a non-nullable int, since the property always has a value, so
        /// the range check rests on IntegerGreaterThanZero.
        /// </summary>
        [Required(ErrorMessage = "Campo obbligatorio")]
        [IntegerGreaterThanZero(ErrorMessage = "Il valore deve essere maggiore di 0")]
        public int PositiveCreditCheckAutomaticValidationMinutes { get; set; }

    }
}
