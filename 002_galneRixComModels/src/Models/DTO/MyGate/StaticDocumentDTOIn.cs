using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class StaticDocumentDTOIn
    {
        /// <summary>
        /// Nome file must match with: 
        /// FTI_Statici_STCP_29062021
        /// Max length: 28
        /// </summary>
        [Required]
        public string FilePath { get; set; }
    }
}
