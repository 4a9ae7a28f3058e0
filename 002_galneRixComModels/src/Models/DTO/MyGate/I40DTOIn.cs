using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class I40DTOIn
    {
        /// <summary>
        /// Nome file must match with: 
        /// FTI_CSEEL_PREFIX_P2_partitayear
        /// PREFIX: FIB, CSE, ELE
        /// P1 codice programma (FTICQ0000024)
        /// P2 codice contract
        /// partitayear YYYYMMDD
        /// Max length: 50
        /// </summary>
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// Pod/Pdr code
        /// </summary>
        public string PodCode { get; set; }
    }
}
