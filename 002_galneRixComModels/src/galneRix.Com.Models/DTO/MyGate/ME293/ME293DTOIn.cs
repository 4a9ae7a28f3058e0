/*
 * Input for the ME293 document. All five properties carry [Required], so under DataAnnotations
 * validation a null, empty or whitespace string fails, while the ServiceType enum always passes.
 */
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME293DTOIn
    {
        [Required]
        public string FilePath { get; set; }
        [Required]
        public ServiceTypeEnum ServiceType { get; set; }
        [Required]
        public string ContractSignatureCity { get; set; }
        [Required]
        public string ContractSignatureDate { get; set; }
        [Required]
        public string ContractCode { get; set; }
    }
}
