namespace galneRix.Com.Models.DTO.Mailer
{
    using galneRix.Com.Models.Enums.Mailer;
    using System;

    /// <summary>
    /// Utilizzata per l'invio di un singolo messaggio SMS da parte dell'applicazione MailerService.
    /// </summary>
    public class MailerSendSMSMessageDTO
    {
        /// <summary>
        /// Codice dell'invio proveniente dalla tabella "MailerRequest".Code.
        /// </summary>
        public string Code { get; set; } = "";

        /// <summary>
        /// Descrizione dell'invio, dato estratto dalla tabella "MailerRequests".
        /// </summary>
        public string Description { get; set; } = "";

        /// <summary>
        /// Nome descrittivo del mittente presente nell'invio, dato estratto dalla tabella "MailerRequests".
        /// </summary>
        public string FromName { get; set; } = "";

        /// <summary>
        /// Requested "HostSettings".
        /// </summary>
        public string HostSettingsCode { get; set; } = "";

        /// <summary>
        /// Requested Key Data.
        /// </summary>
        public string KeyData { get; set; } = "";

        /// <summary>
        /// Requested Key Data Header.
        /// </summary>
        public string KeyDataHeader { get; set; } = "";

        /// <summary>
        /// Testo del messaggio.
        /// </summary>
        public string Message { get; set; } = "";

        /// <summary>
        /// "MessageId" presente nell'SMS inviato, dato estratto dalla tabella "MailerRequests".
        /// </summary>
        public string MessageId { get; set; } = "";

        /// <summary>
        /// Subject.
        /// </summary>
        public string Subject { get; set; } = "";

        /// <summary>
        /// TimeSlotCode.
        /// </summary>
        public string TimeSlotCode { get; set; } = "";

        /// <summary>
        /// Indirizzi "PhoneNumber" dei destinatari separati da punto e virgola, dato estratto dalla tabella "MailerRequests".
        /// </summary>
        public string ToPhoneNumber { get; set; } = "";

        /// <summary>
        /// MailerActivationDate.
        /// </summary>
        public DateTime? ActivationDate { get; set; }

        /// <summary>
        /// Indica la quantità massima di invii tentati per l'identificativo corrente "MailerRequestDetail.MessageId".
        /// </summary>
        public short MaxSendingAttempts { get; set; }

        /// <summary>
        /// "MailerRequestTypeEnum".
        /// </summary>
        public MailerEnums.MailerRequestTypeEnum TypeId { get; set; }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>Clone.</returns>
        public MailerSendSMSMessageDTO Clone()
        {
            return (MailerSendSMSMessageDTO)this.MemberwiseClone();
        } // END: Clone

    } // END: MailerSendSMSMessageDTO
} // Namespace: galneRix.Com.Models.DTO.Mailer
