namespace galneRix.Com.Models.DTO.Mailer
{
    using galneRix.Com.Models.Enums.Mailer;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Utilizzata per l'invio di un singolo email da parte dell'applicazione MailerService
    /// </summary>
    public class MailerSendMailDTO
    {
        /// <summary>
        /// Indirizzi Email dei destinatari "nascosti" in Copia, separati da punto virgola, dato estratto dalla tabella MailerRequests
        /// </summary>
        public string BccAddresses { get; set; } = "";

        /// <summary>
        /// Nomi dei destinatari "nascosti" in Copia, separati da punto virgola, dato estratto dalla tabella MailerRequests
        /// </summary>
        public string BccNames { get; set; } = "";

        /// <summary>
        /// Requested Body
        /// </summary>
        public string Body { get; set; } = "";

        /// <summary>
        /// Indirizzi Email dei destinatari in Copia, separati da punto virgola, dato estratto dalla tabella MailerRequests
        /// </summary>
        public string CcAddresses { get; set; } = "";

        /// <summary>
        /// Nomi dei destinatari in Copia, separati da punto virgola, dato estratto dalla tabella MailerRequests
        /// </summary>
        public string CcNames { get; set; } = "";

        /// <summary>
        /// Codice dell'invio proveniente dalla tabella MailerRequest.Code
        /// </summary>
        public string Code { get; set; } = "";

        /// <summary>
        /// Descrizione dell'invio, dato estratto dalla tabella MailerRequests
        /// </summary>
        public string Description { get; set; } = "";

        /// <summary>
        /// Email del mittente presente nell'invio, dato estratto dalla tabella MailerRequests
        /// </summary>
        public string FromAddress { get; set; } = "";

        /// <summary>
        /// Nome del mittente presente nell'invio, dato estratto dalla tabella MailerRequests
        /// </summary>
        public string FromName { get; set; } = "";

        /// <summary>
        /// Requested HostSettings
        /// </summary>
        public string HostSettingsCode { get; set; } = "";

        /// <summary>
        /// Requested Key Data
        /// </summary>
        public string KeyData { get; set; } = "";

        /// <summary>
        /// Requested Key Data Header
        /// </summary>
        public string KeyDataHeader { get; set; } = "";

        /// <summary>
        /// MessageId presente nell'email, dato estratto dalla tabella MailerRequests
        /// </summary>
        public string MessageId { get; set; } = "";

        /// <summary>
        /// Requested ReceiptHostSettings
        /// </summary>
        public string ReceiptHostSettingsCode { get; set; } = "";

        /// <summary>
        /// Path dove ricercare eventuali ricevuti generati dall'SMTP server di destinazione, dato estratto dalla tabella MailerRequests
        /// </summary>
        public string ReceiptPath { get; set; } = "";

        /// <summary>
        /// Subject
        /// </summary>
        public string Subject { get; set; } = "";

        /// <summary>
        /// TimeSlotCode
        /// </summary>
        public string TimeSlotCode { get; set; } = "";

        /// <summary>
        /// Indirizzi Email dei destinatari separati da punto virgola, dato estratto dalla tabella MailerRequests
        /// </summary>
        public string ToAddresses { get; set; } = "";

        /// <summary>
        /// Nomi dei destinatari separati da punto virgola, dato estratto dalla tabella MailerRequests
        /// </summary>
        public string ToNames { get; set; } = "";

        /// <summary>
        /// Requested Attachments
        /// </summary>
        public List<MailerSendAttachmentDTO> Attachments { get; set; } =
            new List<MailerSendAttachmentDTO>();

        /// <summary>
        /// MailerActivationDate
        /// </summary>
        public DateTime? ActivationDate { get; set; }

        /// <summary>
        /// Indica se il Body va trattato in modalità Html
        /// </summary>
        public bool IsBodyHtml { get; set; }

        /// <summary>
        /// Indica la quantità massima di invii tentati per l'identificativo corrente MailerRequestDetail.MessageId
        /// </summary>
        public short MaxSendingAttempts { get; set; }

        /// <summary>
        /// MailerRequestTypeEnum
        /// </summary>
        public MailerEnums.MailerRequestTypeEnum TypeId { get; set; }

        /// <summary>
        /// Clones this instance
        /// </summary>
        /// <returns>Clone</returns>
        public MailerSendMailDTO Clone()
        {
            return (MailerSendMailDTO)this.MemberwiseClone();
        } // END: Clone
    } // CLASS: MailerSendMailDTO
} // NAMESPACE: galneRix.Com.Models.DTO.Mailer
