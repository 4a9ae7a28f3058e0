using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea.BankDomiciliation;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    /// <summary>
    /// Bank domiciliation operations, all wrapped in ResponseDTOOut. ValidateIbanAsync defaults
    /// bankName and bankBranch to empty strings, so only the iban is required. Extra-EU IBANs go
    /// through IsInternationalValidIbanAsync instead. Contract-related calls take the contract id
    /// as a string. GetBankInformationAsync looks up the bank from the abi and cab in its filter.
    /// </summary>
    public interface IERPBankDomiciliationManager
    {
        /// <summary>
        /// Inserimento di una richiesta definitva (inserisce i dati della banca e aggiorna i dati del contratto)
        /// </summary>
        /// <returns>Esito dell'operazione</returns>
        Task<ResponseDTOOut<string>>
            InsertFinalDomiciliationRequestAsync(
                                BankDomiciliationFinalRequestDTOIn request);

        /// <summary>
        /// Recupera i dati del contratto per verificare se è nello stato adatto ad avere un domiciliation attivo
        /// </summary>
        /// <param name="contractId">Id del contratto</param>
        /// <returns>Esito dell'operazione</returns>
        Task<ResponseDTOOut<ContractDataForDomiciliationActivationDTOOut>>
            GetContractDataForDomiciliationAsync(string contractId);

        /// <summary>
        /// Verifica la validità di un Iban
        /// </summary>
        /// <param name="iban">Iban</param>
        /// <returns>Esito</returns>
        public Task<ResponseDTOOut<bool>>
            ValidateIbanAsync(string iban, string bankName = "", string bankBranch = "");

        /// <summary>
        /// Validazione iban extra-UE
        /// </summary>
        /// <param name="iban"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>>
            IsInternationalValidIbanAsync(string iban);

        /// <summary>
        /// Ritorna la banca corretta in base all'abi e cab forniti
        /// </summary>
        /// <param name="filter">Oggetto filtro con abi/cab</param>
        /// <returns>Informazioni banca</returns>
        Task<ResponseDTOOut<BankDTOOut>>
            GetBankInformationAsync(BankDTOIn filter);

        /// <summary>
        /// Recupera l'IBAN corretto di un contratto
        /// </summary>
        /// <param name="contractId">Id del contratto in questione</param>
        /// <returns>Iban</returns>
        Task<ResponseDTOOut<string>> GetIbanOnContractDomiciliationAsync(string contractId);
    }
}
