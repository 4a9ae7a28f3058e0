using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.ComponentModel.DataAnnotations;


namespace galneRix.Com.Models.DTO.MyGate
{
    public class ScontoBPerDTOIn
    {
        /// <summary>
        /// Nome file must match with: 
        /// FTI_ScontiB_prefix_p2
        /// Max length: 50
        /// 
        /// prefix = Fib, Cse, Ele
        /// P1 codice programma (FTICQ0000023)
        /// p2 = codice proposta + versione
        /// </summary>
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// codice proposta
        /// </summary>
        public string ProposalCode { get; set; }

        /// <summary>
        /// contract signature date
        /// </summary>
        public string ContractSignatureDate { get; set; }

        /// <summary>
        /// contract signature city
        /// </summary>
        public string ContractSignatureCity { get; set; }

    }
}
