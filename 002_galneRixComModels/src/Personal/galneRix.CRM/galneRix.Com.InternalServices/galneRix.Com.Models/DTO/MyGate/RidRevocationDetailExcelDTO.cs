/*
 * Holds the form that starts a new revocation batch, plus the shapes of a dishonored payment, a
 * mandate and a revocation row. Only the form carries validation: two required bill dates and a
 * required notification email. RidRevocationRowDTO repeats the fields of
 * RidRevocationDetailItemDTO, except its status enum, under other names.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class NewRidRevocationFormModel
    {
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "La data di inizio è obbligatoria.")]
        public DateTime FromBillDate { get; set; }
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "La data di fine è obbligatoria.")]
        public DateTime ToBillDate { get; set; }
        public string ContractCode { get; set; }
        public int UserId { get; set; }
        public int RowId { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "L'email di notifica è obbligatoria.")]
        [System.ComponentModel.DataAnnotations.EmailAddress(ErrorMessage = "Inserisci un indirizzo email valido.")]
        public string NotificationEmail { get; set; } = string.Empty;
    }

    public class DishonoredPaymentDTO
    {
        public DateTime ReceivedDate { get; set; }
        public string CustomerAccountNo { get; set; }
        public string InvoiceNumber { get; set; }
        public string BillNo { get; set; }
        public string Reason { get; set; }
        public decimal Amount { get; set; }
        public string MandateCode { get; set; }
        /// <summary>
        /// Nullable, so a payment can leave the mandate's state unknown instead of forcing true or
        /// false.
        /// </summary>
        public bool? IsMandateActive { get; set; }
    }

    /// <summary>
    /// Shares MandateCode and CustomerAccountNo with DishonoredPaymentDTO; a mandate carries only
    /// these two fields.
    /// </summary>
    public class MandateDTO
    {
        public string MandateCode { get; set; }
        public string CustomerAccountNo { get; set; }
    }

    /// <summary>
    /// Names differ from RidRevocationDetailItemDTO, for example UserCode for CustomerAccountCode,
    /// Bill1 for Bill1Number and BillDate1 for Bill1Date. A mapper that matches properties by name
    /// will not pair them.
    /// </summary>
    public class RidRevocationRowDTO
    {
        public int Id { get; set; }
        public int RidRevocationId { get; set; }
        public string UserCode { get; set; }
        public string UserName { get; set; }
        public byte? UserStatus { get; set; }
        public string UserStatusReason { get; set; }
        public string UserBillingClass { get; set; }
        public string UserPhoneNumber { get; set; }
        public string UserMobileNumber { get; set; }
        public string UserEmail { get; set; }
        public string CustomerPhoneNumber { get; set; }
        public string CustomerMobileNumber { get; set; }
        public string CustomerEmail { get; set; }
        public string Bill1 { get; set; }
        public DateTime? BillDate1 { get; set; }
        public DateTime? BillDueDate1 { get; set; }
        public string BillReason1 { get; set; }
        public decimal? BillAmount1 { get; set; }
        public bool? BillIsInstallment1 { get; set; }
        public string Bill2 { get; set; }
        public DateTime? BillDate2 { get; set; }
        public DateTime? BillDueDate2 { get; set; }
        public string BillReason2 { get; set; }
        public decimal? BillAmount2 { get; set; }
        public bool? BillIsInstallment2 { get; set; }
        public DateTime? RevocationDate { get; set; }
        public DateTime? CancellationDate { get; set; }
    }
}
