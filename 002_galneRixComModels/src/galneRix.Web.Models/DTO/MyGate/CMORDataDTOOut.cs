/*
 * Holds a required date range for a CMOR request and derives from it whether the request is
 * disabled.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace galneRix.Com.Models.DTO.MyGate
{
    public class CMORDataDTOOut
    {
        [Required(ErrorMessage = "Dalla data è obbligatoria.")]
        public DateTime? DallaData { get; set; }
        [Required(ErrorMessage = "Alla data è obbligatoria.")]
        public DateTime? AllaData { get; set; }
        /// <summary>
        /// True unless both dates are set and neither is later than DateTime.Now; for example,
        /// DallaData yesterday and AllaData tomorrow gives true, while both yesterday gives false.
        /// </summary>
        public Boolean isDisabled { get {
                if (AllaData != null && DallaData != null && AllaData <= DateTime.Now && DallaData <= DateTime.Now)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
    }
}
