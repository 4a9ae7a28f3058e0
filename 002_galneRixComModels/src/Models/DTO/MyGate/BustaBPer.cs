using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.ComponentModel.DataAnnotations;


namespace galneRix.Com.Models.DTO.MyGate
{
    public class BustaBPerDTOIn
    {
        /// <summary>
        /// Nome file must match with: 
        /// FTI_BusteB_galneRix_Fibra_ContractCode
        /// Max length: 50
        /// </summary>
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// codice agente
        /// </summary>
        [Required]
        public string AgentCode { get; set; }

        /// <summary>
        /// codice store - shop name
        /// </summary>
        public string StoreCode { get; set; }
    }
}
