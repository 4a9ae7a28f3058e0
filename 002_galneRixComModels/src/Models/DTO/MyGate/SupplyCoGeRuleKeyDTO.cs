/*
 * Groups the six selection ids of a CoGe rule with short and byte types, where SupplyCoGeRuleDTO
 * uses int for most of them.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyCoGeRuleKeyDTO : BaseDTOIn
    {
        public short AmountCategoryId { get; set; }
        public short CompanyRegionId { get; set; }
        public byte ServiceTypeId { get; set; }
        public short InvoiceOperationTypeId { get; set; }
        public short PassiveInvoiceTypeId { get; set; }
        public short InvoiceTypeManagementId { get; set; }        
    }
}
