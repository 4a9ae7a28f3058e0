/*
 * Carries the settings of one credit-collection run as plain properties with no logic. It holds an
 * id and filter link, service and subject selection, a bill age and minimum amount, a set of
 * Exclude switches, two balance ranges and a cap on how many bills are grouped together.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class CreditCollectionHeaderDTO
    {
        public int CreditCollectionId { get; set; }

        public int CreditCollectionFilterId { get; set; }

        public int ServiceTypeId { get; set; }

        public string SubjectType { get; set; }

        public string BillingFrequency { get; set; }

        public int SolarDayFromBillingExpiration { get; set; }

        public decimal BillMinimumAmount { get; set; }

        public string SendingTypeModel { get; set; }

        public bool ExcludeBillWithSmsSent { get; set; }

        public bool ExcludeBillWithRegisteredReminder { get; set; }

        public bool ExcludeBillWithRid { get; set; }

        public bool ExcludeClosureBill { get; set; }

        public bool ExcludeRaiFee { get; set; }

        public string CustomerAccountStatus { get; set; }

        public string CustomerAccountStatusDescription { get; set; }

        public string RegisteredReminderTerms { get; set; }

        /// <summary>
        /// Lower end of the range whose upper end is ToCustomerAccountBalance; the class stores
        /// both bounds exactly as given.
        /// </summary>
        public decimal FromCustomerAccountBalance { get; set; }

        public decimal ToCustomerAccountBalance { get; set; }

        public decimal FromCustomerBalance { get; set; }

        public decimal ToCustomerBalance { get; set; }
        
        public bool CorrectedInvoiceRegistration { get; set; }

        public int MaximumNumberBillGrouped { get; set; }

        public string AgentCode { get; set; }
    }
}
