using System;

namespace galneRix.Com.Models.DTO.ERP
{
    /// <summary>
    /// Contiene i dati necessari per l'inserimento di un pagamento
    /// </summary>
    public class PaymentCreationDTOIn
    {
        /// <summary>
        /// Crf Chiave su ERP: si utilizza per inserire il pagamento sulla partita cliente
        /// </summary>
        public int CustomerLedgerEntryId { get; set; }
        /// <summary>
        /// Codice riscossione da ERP per estinzione credito
        /// </summary>
        public string PaymentCode { get; set; } = string.Empty;
        /// <summary>
        /// Data da utilizzare per l'inserimento pagamento su ERP
        /// </summary>
        public DateTime PaymentDate { get; set; }
        /// <summary>
        /// Data da utilizzare per la registrazione pagamento su ERP
        /// </summary>
        public DateTime RegistrationDate { get; set; }
        /// <summary>
        /// Codice identificativo del conto / cassa da inserire nel pagamento
        /// </summary>
        public string AccountingCode { get; set; } = string.Empty;
        /// <summary>
        /// Utente ERP da utilizzare per inserire / registrare il pagamento
        /// </summary>
        public string ErpUserId { get; set; } = string.Empty;
        /// <summary>
        /// Importo del pagamento
        /// </summary>
        public decimal Amount { get; set; }
    }
}
