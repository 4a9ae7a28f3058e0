/*
 * Pairs a contract code with a service request code, both as settable strings.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class SaveContractTermsDTOOut
    {
        public string ContractCode { get; set; }
        public string ServiceRequestCode { get; set; }
    }
}
