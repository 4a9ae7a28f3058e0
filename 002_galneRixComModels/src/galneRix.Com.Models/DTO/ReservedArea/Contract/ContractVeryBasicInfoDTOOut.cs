namespace galneRix.Com.Models.DTO.ReservedArea.Contract
{
    public class ContractVeryBasicInfoDTOOut
    {
        public string? ContractId { get; set; }
        public string? ContractType { get; set; }
        public string? ContractName { get; set; }
        public string? PodPdr { get; set; }
    }
}
