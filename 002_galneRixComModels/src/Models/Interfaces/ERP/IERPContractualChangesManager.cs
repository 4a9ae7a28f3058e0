using System.Collections.Generic;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.MyGate;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPContractualChangesManager
    {
        /// <summary>
        /// Aggiorna il codice del commerciale nel contratto
        /// </summary>
        /// <param name="contractCode"></param>
        /// <param name="commercialCode"></param>
        /// <param name="userId"></param>
        /// <param name="update"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> AccountUpdateCommercialAsync(string contractCode, string commercialCode, string userId, bool update);

        /// <summary>
        /// Aggiorna la chiave valore della tabella di salvataggio data aggiuntivi contratto
        /// </summary>
        /// <param name="contractCode"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> UpdateContractAdditionalDataAsync(string contractCode, string key, string value);

        /// <summary>
        /// Aggiornamento dati di un contratto.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> AccountUpdateContractDataAsync(ERPContractualChangesDTOIn request);

        /// <summary>
        /// Aggiornameto informazioni anagrafiche di un contratto.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> AccountUpdateInformationsAsync(ERPContractualInformationChangesDTOIn request);

        /// <summary>
        /// Aggiornameto informazioni di fatturazione di un contratto.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> InvoiceUpdateInformationsAsync(ERPInvoiceInformationChangesDTOIn request);

        /// <summary>
        /// Aggiornameto dati catastali di un contratto.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> AccountUpdateCadastralDataAsync(ERPAccountCadastralDataDTOIn request);

        /// <summary>
        /// Aggiornameto domiciliazione del conto
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> AccountUpdateDomiciliationAsync(ERPBankDomiciliationDTOIn request);

        /// <summary>
        /// Rimuovi la domiciliazione del conto
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> AccountRemoveDomiciliationAsync(ERPBankDomiciliationDTOIn request);

        /// <summary>
        /// Inserisce la domiciliazione del conto
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> AccountInsertDomiciliationAsync(ERPBankDomiciliationDTOIn request);

        /// <summary>
        /// Verifica se per il contratto è stato fatto già almeno un cambio contrattuale
        /// </summary>
        /// <param name="contractCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> CheckContractualChangesHistory(string contractCode);

        /// <summary>
        /// Aggiornamento del cambio contrattuale sullo storico
        /// </summary>
        /// <param name="contractualChanges"></param>
        /// <param name="isContractDataChanged"></param>
        /// <param name="isContactDataChanged"></param>
        /// <param name="isDiscountDataChanged"></param>
        /// <param name="contractualChangesStatusEnum"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> UpdateContractualChangesHistory(ContractualChangesTermsDTO contractualChanges, bool isContractDataChanged, bool isContactDataChanged, bool isDiscountDataChanged, Enums.MyGate.MyGateEnums.ContractualChangesStatusEnum contractualChangesStatusEnum);

        /// <summary>
        /// Serve per aggiornare lo sconto su RS
        /// </summary>
        /// <param name="eRPDiscountsChangesDTOIn"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> UpdateDiscountsOnRS(ERPDiscountsChangesDTOIn eRPDiscountsChangesDTOIn);

        /// <summary>
        /// Serve per cancellare lo sconto contrattuale
        /// </summary>
        /// <param name="eRPDiscountsChangesDTOIn"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> DeleteContractDiscount(ERPDeleteDiscountIn eRPDiscountsChangesDTOIn);

        /// <summary>
        /// Serve per inserire uno sconto su contratto
        /// </summary>
        /// <param name="eRPDiscountsChangesDTOIn"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> InsertContractDiscount(ERPUpdateDiscountIn eRPDiscountsChangesDTOIn);

        Task<TableResponseDTOOut<ContractualChangesArchiveDTO.ContractualChangesArchiveDTOOut>> GetContractualChangesArchiveAsync(ContractualChangesArchiveDTO.ContractualChangesArchiveDTOIn model, PermissionsFilterDTO permissions);
        Task<ResponseDTOOut<Dictionary<string, string>>> GetContractualChangesStates(short tenantId);
        Task<ResponseDTOOut<bool>> UploadContractualChangesDocument(UploadContractualChangesDocumentDTOIn uploadContractualChangesDocumentDTOIn);

        /// <summary>
        /// Aggiorna la tipologia di vulnerabilità.
        /// </summary>
        /// <param name="contractCode"></param>
        /// <param name="vulnerabilityType"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> UpdateVulnerabilityTypeAsync(string contractCode, string vulnerabilityType);

        /// <summary>
        /// Aggiornameto dati vulnerabilità di un contratto.
        /// </summary>
        /// <param name="contractCode"></param>
        /// <param name="isVulnerable"></param>
        /// <param name="vulnerabilityType"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> AccountUpdateVulnerableContractDataAsync(string contractCode, bool isVulnerable, string vulnerabilityType);

        /// <summary>
        /// Chiusura di una voce tariffaria speciale.
        /// </summary>
        /// <param name="contractCode"></param>
        /// <param name="tariffCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> EndSpecialTariffAsync(string contractCode, string tariffCode);

        /// <summary>
        /// Metodo per la chiusura di una lione tariffaria in stato pendente.
        /// </summary>
        /// <param name="contractCode"></param>
        /// <param name="tariffCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<bool>> BlockPendingLineAsync(string contractCode, string tariffCode);

    }
}
