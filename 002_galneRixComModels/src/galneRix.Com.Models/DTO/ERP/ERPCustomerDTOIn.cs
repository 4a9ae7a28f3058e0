namespace galneRix.Com.Models.DTO.ERP
{
    public class ERPCustomerDTOIn
    {
        public string? TaxCode { get; set; } = string.Empty;
        public string? VatCode { get; set; } = string.Empty;
        /// <summary>
        /// Persona fisica o Giuridica
        /// </summary>
        public string? CustomerSubjectType { get; set; } = string.Empty;
        /// <summary>
        /// Persona fisica o Giuridica
        /// </summary>
        public string? ContractSubjectType { get; set; } = string.Empty;
        public string? CustomerCode { get; set; }
        public string? RelatedContract { get; set; }
    }
}
