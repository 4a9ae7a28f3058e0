/*
 * Input for issuing boiler maintenance sales documents: product, office, user and payment codes as
 * strings, monetary amounts as decimal, and installment and quantity counts as int, each zero
 * unless set.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class BoilerMaintenanceSalesDocumentsIssuanceDTOIn
    {
        public string? Product { get; set; }

        public string? OfficeCode { get; set; }

        public string? UserCode { get; set; }

        public string? PaymentType { get; set; }

        public int InstallmentNumber { get; set; }

        public decimal ServicePrice { get; set; }

        public decimal Discount { get; set; }

        public int PaidQuantity { get; set; }

        public int TributesQuantity { get; set; }

        public decimal InvoiceAmount { get; set; }
    }
}
