/*
 * Holds one registered letter's postal sending data: recipient name and address, then pass/fail
 * flags with error text for each step. Those steps are recipient check, pre-send, pricing,
 * document conversion and send confirmation. It ends with the sending state and the PDF paths.
 * Each bool flag has a read-only companion property that renders it as "SI" or "NO" text,
 * recomputed on every read.
 */
using System;

namespace galneRix.Com.Models.DTO.ERP.RegisteredLetters
{
    public class RegisteredLetterDTOOut
    {
        public int Id { get; set; }
        public Guid? IdPostOfficeSending { get; set; }
        public string? IdPostOfficeUser {get; set; }
        public string? LetterNumber { get; set; }
        public DateTime? AcceptanceDate { get; set; }
        public string? ContractCode { get; set; }
        public string? Name { get; set; }
        public string? Surname { get; set; }
        public string? BusinessName { get; set; }
        public string? AtName { get; set; }
        public string? AtSurname { get; set; }
        public string? ToponimumType { get; set; }
        public string? Toponimum { get; set; }
        public string? StreetNumber { get; set; }
        public string? Cap { get; set; }
        public string? Istat { get; set; }
        public string? City { get; set; }
        public string? Province { get; set; }
        public string? Country { get; set; }
        /// <summary>
        /// Paired with RecipientErrorDescription; the same flag-plus-description pattern repeats
        /// for each later step.
        /// </summary>
        public bool IsValidRecipient { get; set; }
        public string? RecipientErrorDescription { get; set; }
        public bool PreLetterSend { get; set; }
        public string? PreLetterSendErrorDescription { get; set; }
        public decimal PreLetterSendPrice { get; set; }
        public string? PreLetterSendPriceErrorDescription { get; set; }
        public bool ConvertedDoc { get; set; }
        public string? ConvertedDocErrorDescription { get; set; }
        public bool SendLetterConfirm { get; set; }
        public string? SendLetterConfirmErrorDescription { get; set; }
        public string? SendingState { get; set; }
        public DateTime? SendingStateDate { get; set; }
        public bool IsSendingStateDefinitive { get; set; }
        public string? OriginalPdfPath { get; set; }
        public string? ConvertedPdfPath { get; set; }
        public bool ShowDetails { get; set; }


        
        /// <summary>
        /// Returns "SI" when IsValidRecipient is true and "NO" otherwise; it has no setter, so it
        /// always mirrors the flag.
        /// </summary>
        public string IsValidRecipientFormatted { get
            {
                if (!IsValidRecipient)
                {
                    return "NO";
                }
                return "SI";
            } }
        
        /// <summary>
        /// Same "SI"/"NO" mapping, applied to PreLetterSend.
        /// </summary>
        public string PreLetterSendFormatted { get
            {
                if (!PreLetterSend)
                {
                    return "NO";
                }
                return "SI";
            } }
        
        /// <summary>
        /// Same "SI"/"NO" mapping, applied to ConvertedDoc.
        /// </summary>
        public string ConvertedDocFormatted { get
            {
                if (!ConvertedDoc)
                {
                    return "NO";
                }
                return "SI";
            } }
        
        /// <summary>
        /// Same "SI"/"NO" mapping, applied to SendLetterConfirm.
        /// </summary>
        public string SendLetterConfirmFormatted { get
            {
                if (!SendLetterConfirm)
                {
                    return "NO";
                }
                return "SI";
            } }
        
        /// <summary>
        /// Same "SI"/"NO" mapping, applied to IsSendingStateDefinitive.
        /// </summary>
        public string IsSendingStateDefinitiveFormatted { get
            {
                if (!IsSendingStateDefinitive)
                {
                    return "NO";
                }
                return "SI";
            } }

        

        
    }
}
