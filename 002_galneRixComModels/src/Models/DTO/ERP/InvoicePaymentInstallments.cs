using System;
using static galneRix.Com.Models.Enums.Com.ERPEnums;

namespace galneRix.Com.Models.DTO.ERP
{
    public class InvoicePaymentInstallmentsDTO
    {
        /// <summary>
        /// Numero di documento della fattura / partita cliente selezionata.
        /// </summary>
        public string DocumentNr { get; set; }

        /// <summary>
        /// Data di creazione della fattura selezionata.
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Importo totale della fattura.
        /// </summary>
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// Data di scadenza della fattura / partita cliente selezionata.
        /// </summary>
        public DateTime ExpirationDate { get; set; }

        /// <summary>
        /// Base 64 del pdf da sottoporre al cliente in FE
        /// </summary>
        public string Base64Data { get; set; }

        /// <summary>
        /// Larghezza del frame
        /// </summary>
        public string IFrameWidth { get; set; }

        /// <summary>
        /// Altezza del frame
        /// </summary>
        public string IFrameHeight { get; set; }

        /// <summary>
        /// Indica se bisogna redirigere il cliente sulla landing page gestione richiesta
        /// </summary>
        public bool IsGoToPaymentRequest { get; set; } = false;

        /// <summary>
        /// Indica se bisogna redirigere il cliente sulla landing page diretta alla gestione pagamenti fattura
        /// di fatto sulla riga della fattura in cui si trova a cliccare il bottone
        /// </summary>
        public bool IsGoToInvoicePaymentSheet { get; set; } = false;

        /// <summary>
        /// Importo del pagamento
        /// </summary>
        public decimal AmountToBePayed { get; set; } = 0;

        /// <summary>
        /// Data del pagamento
        /// </summary>
        public DateTime PaymentDate { get; set; }

        /// <summary>
        /// Il tipo di pagamento
        /// </summary>
        public ERPAccountingCollectionEnum PaymentMethod { get; set; }

        /// <summary>
        /// Serve per NON far eseguire l'update sul campo SIN_SALVATAGGIOPAGAMENTO
        /// che effettua delle logiche di coerenza ERP
        /// </summary>
        public bool UseInsideQuotationManagementFlow { get; set; } = false;
    }
}
