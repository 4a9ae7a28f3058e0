namespace galneRix.Com.Models.Enums.Mailer
{
    public static class MailerEnums
    {
        /// <summary>
        /// Enumerazione contenente le tipologie di tenant disponibile.
        /// </summary>
        public enum TenantEnum
        {
            /// <summary>
            /// There are no explicit values, so members are numbered from 0 by position. Inserting
            /// or reordering members changes the stored numbers.
            /// </summary>
            iD3Messaging, Lorlevex, Test, Omnia, Solrarix, Brinono, BraveNix
        }

        /// <summary>
        /// Enumerazione che contiene le tipologie di messaggio.
        /// </summary>
        public enum MailerMessageTypeEnum
        {
            /// <summary>
            /// In each enum here, Undefined comes first, so it is the default value 0.
            /// </summary>
            Undefined,
            Mail,
            Pec,
            Sms
        }

        /// <summary>
        /// Enumerazione contenente le possibili tipologie di stato
        /// della richiesta di invio.
        /// </summary>
        public enum MailerRequestStatusTypeEnum
        {
            Undefined,
            Sending,
            Sent,
            InError,
            Cancelled,
            Incomplete,
            Confirmed,
            Received,
            Undeliverable
        }

        /// <summary>
        /// Enumerazione contenente le tipologie di richieste di invio.
        /// </summary>
        public enum MailerRequestTypeEnum
        {
            Undefined,
            Invoice
        }
    }
}
