namespace galneRix.Com.Models.DTO.ERP.Loyalty;

public class ERPLoyaltyContractStatusDTOOut
    {
        public string ContractCode { get; set; }

        // It is true if the Contract was active for at least one months from the last twelve
        public bool IsActive { get; set; }
    }
