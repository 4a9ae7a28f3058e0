/*
 * Input for a sales document: product title and description, buyer identity and contacts, supply
 * point, purchase amount with installments, and signature place and date. Only FilePath is
 * [Required].
 */
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{ 
    public class SalesDocumentDTOIn
    {
        //Filepath di deserializzazione del DTO
        [Required]
        public string FilePath { get; set; }

        //Inizio informazioni amministrative
        public int SubjectType { get; set; }
        public string ProductNameTitle { get; set; }
        public string ProductNameDescription { get; set; }
        public string FullName { get; set; }
        public string CompanyName { get; set; }
        public string TaxCode { get; set; }
        public string VatCode { get; set; }
        public string Mail { get; set; }
        public string PodCode { get; set; }
        public string CustomerCode { get; set; }
        /// <summary>
        /// The amount and the installment fields are strings, and SubjectType above is an int that
        /// holds 0 when unset.
        /// </summary>
        public string PurchaseEquivalent { get; set; }
        public string InstallmentNumber { get; set; }
        public string InstallmentAmount { get; set; }
        public string SignPlace { get; set; }

        //FIle Footer
        public string SignDate { get; set; }
    }
}
