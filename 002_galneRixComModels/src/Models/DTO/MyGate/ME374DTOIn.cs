using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME374DTOIn
    {
        /// <summary>
        /// Nome file must match with: 
        /// FTI_CSEEL_PREFIX_P2_partitayear
        /// PREFIX: FIB, CSE, ELE
        /// P1 codice programma (FTICQ0000018)
        /// P2 codice partita
        /// partitayear YYYYMMDD
        /// Max length: 50
        /// </summary>
        [Required]
        public string FilePath { get; set; }
    }
}
