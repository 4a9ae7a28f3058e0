/*
 * Input for the ME315 document: subscriber and company identity data, an amount split into
 * installments, and the signature place and date. Only FilePath is [Required], and SubjectType is
 * a plain int, not an enum, that holds 0 when unset.
 */
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME315DTOIn
    {
        //Filepath di deserializzazione del DTO
        [Required]
        public string FilePath { get; set; }

        //Inizio informazioni amministrative
        public int SubjectType { get; set; }
        public string SubscriberFullName { get; set; }
        public string SubscriberCompanyName { get; set; }
        public string SubscriberTaxCode { get; set; }
        public string SubscriberVatCode { get; set; }
        public string SubscriberEmail { get; set; }
        public string SubscriberPdRCode { get; set; }
        public string SubscriberCode { get; set; }
        public string SubscriberAddress { get; set; }
        public string SubscriberPostCode { get; set; }
        public string SubscriberCity { get; set; }
        public string SubscriberProvince { get; set; }
        public string CompanyName { get; set; }
        public string CompanyTaxCode { get; set; }
        public string CompanyVatCode { get; set; }
        public string CompanyPhoneNumber { get; set; }
        /// <summary>
        /// TotalAmount, InstallmentNumber and InstallmentAmount are strings, so nothing here parses
        /// them or checks that the installments add up to the total.
        /// </summary>
        public string TotalAmount { get; set; }
        public string InstallmentNumber { get; set; }
        public string InstallmentAmount { get; set; }
        public string SignPlace { get; set; }  

        //FIle Footer
        public string SignDate { get; set; }


    }
}
