/*
 * Carries the data for a sales company space operation: request identifiers, service type, means,
 * communication date and stamp. It also holds two boolean flags, InsertSalesCompanySpace and
 * UpdateGASQuotationAmount, next to a quotation amount and date.
 */
using System;
using static galneRix.Com.Models.Enums.Com.ERPEnums;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SalesCompanySpaceDTOOut
    {
        public string ERPRequestType { get; set; }
        public string RequestNumber { get; set; }
        public ServiceTypeEnum serviceTypeAsEnum { get; set; }
        public int ByMeansId { get; set; }
        public DateTime? DateQuotationCommunication { get; set; }
        public string StampAndSignature { get; set; }
        public bool InsertSalesCompanySpace { get; set; }
        public bool UpdateGASQuotationAmount { get; set; }
        public decimal QuotationAmountForUpdateQuotation { get; set; }
        public DateTime? QuotationDateForUpdateQuotation { get; set; }
    }
}
