/*
 * Carries the state of a contract's bill, SMS and bank domiciliation services as text values, plus
 * whether they may be changed.
 */
namespace galneRix.Com.Models.DTO.ERP
{
    public class ERPServicesStatus
    {
        public string ContractId { get; set; }
        /// <summary>"Attivo", "NonAttivo" or "InAttivazione", for each service.</summary>
        public string EmailBillStatus { get; set; }
        public string SmsStatus { get; set; }
        public string BankDomiciliationStatus { get; set; }
        public bool ServicesEditable { get; set; }
    }
}
