using galneRix.Com.Models.DTO.ReservedArea.CWH;
using galneRix.Com.Models.Enums.Com;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.WebContracts
{
    /// <summary>
    /// Payment authorisation and Nexi Pay By Link transactions. StartNexiTransactionAsync and
    /// CreateRecursivePaymentAuthAsync take only a DTO, with no appType. CheckNexiTransactionAsync
    /// identifies the transaction by transactionCode, while EndNexiTransactionAsync uses
    /// shopTransactionId. The two identifiers are separate and must not be swapped.
    /// IsFirstNexiPaymentOnBillAsync needs the customer code, bill id and operator name together.
    /// </summary>
    public interface IWebContractsPaymentService
    {
        /// <summary>
        /// Servizio chiamato da web per la creazione della richestae di autorizzazione addebito SEPA e/o CC
        /// </summary>
        /// <returns></returns>
        Task<bool> CreateRecursivePaymentAuthAsync(CWHRecursivePaymentAuthDTOIn request);

        /// <summary>
        /// Richiede la transazione al servizio Nexi Pay By Link e ne crea la transazione interna
        /// </summary>
        /// <returns></returns>
        Task<string> CheckNexiTransactionAsync(
                                string transactionCode,
                                Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Termina la transazione al servizio Nexi Pay By Link e ne aggiorna la transazione interna
        /// </summary>
        /// <returns></returns>
        Task<bool> EndNexiTransactionAsync(
                                string shopTransactionId,
                                Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Verifica che il pagamento corrente non sia il primo della bolletta per evitare l'invio di email duplicate.
        /// I pagamenti con INPS non contano (vengono salvati solo in PP_PaymentEvent)
        /// </summary>
        /// <param name="customerCode"></param>
        /// <param name="billId"></param>
        /// <param name="operatorName"></param>
        /// <param name="appType"></param>
        /// <returns></returns>
        Task<bool> IsFirstNexiPaymentOnBillAsync(
                                        string customerCode,
                                        string billId,
                                        string operatorName,
                                        Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Inizializza una transazione Nexi
        /// - apri un pagamento per la transazione Nexi Pay By Link
        /// - lo persisti su ERP con stato INIZIALIZZATA
        /// - lo converti in inps se il paymentInfo indica un pagamento con INPS
        /// </summary>
        /// <returns></returns>
        Task<string> StartNexiTransactionAsync(CWHNexiTransactionDTOIn transaction);
    }
}
