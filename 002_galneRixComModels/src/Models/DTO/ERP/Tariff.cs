/*
 * Holds only a nested export record describing a contract. It covers tax identifiers, customer,
 * supply point, status, type, dates, billing, market, location and distributor.
 */
namespace galneRix.Com.Models.DTO.ERP
{
    public class Tariff
    {
        public class ERPExportTalvevikDTOOut
        {
            public string? VatCode { get; set; }
            public string? TaxCode { get; set; }
            public string? ContractNumber { get; set; }
            public string? ServiceCodeType { get; set; }
            public string? FullName { get; set; }
            public string? CustomerNumber { get; set; }
            public string? Pdr { get; set; }
            public string? ContractStatus { get; set; }
            /// <summary>
            /// Numeric contract status, kept alongside the text ContractStatus; ERPContractType
            /// pairs with ContractType the same way.
            /// </summary>
            public int ERPContractStatus { get; set; }
            public string? ReasonCode { get; set; }
            /// <summary>
            /// The opened and closed dates are stored as strings, not DateTime.
            /// </summary>
            public string? DateOpened { get; set; }
            public string? DateClosed { get; set; }
            public int ERPContractType { get; set; }
            public string? ContractType { get; set; }
            public string? ContractClass { get; set; }
            public string? BillingFrequency { get; set; }
            public string? MarketType { get; set; }
            public string? City { get; set; }
            public string? Address { get; set; }
            public int AddressNo { get; set; }
            public string? DistributorCode { get; set; }
        }
    }
}
