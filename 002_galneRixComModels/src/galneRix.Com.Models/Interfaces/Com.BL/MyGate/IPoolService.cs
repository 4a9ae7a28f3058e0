/*
 * Defines the asynchronous contract for managing pools and their contracts, customers, price
 * histories, fixing histories, tariffs and batches, with every call returning its payload wrapped
 * in a Task of ResponseDTOOut. Listing methods take a TableDTOIn filter and return the matching
 * TableDTOOut, and most lookups take a Select2ResultDTO and return a Select2DTO list. The model
 * getters return the same DTOIn types that the Add or Edit methods accept, so a caller can load a
 * model, change it and pass it back. Calls that change state report their outcome only as a
 * ResponseDTOOut of bool.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.Enums.Com;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IPoolService
    {

        #region  OUT 
        /// <summary>
        /// Every lookup in this region takes a Select2ResultDTO and returns a Select2DTO list.
        /// GetPoolContractsAsync and GetPoolTariffsAsync narrow the result with extra code
        /// arguments.
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetConsumptionDivisionsAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<ERPPoolContractTableDTOOut>> GetPoolContractListAsync(ERPPoolContractTableDTOIn filters);
        /// <summary>
        /// Takes an integer id, a contract filter DTO and an OperationTypeEnum. The other model
        /// getters follow the same pattern, except GetPoolTariffModificationModel, which takes only
        /// a service type code.
        /// </summary>
        Task<ResponseDTOOut<ERPPoolContractDTOIn>> GetPoolContractModel(int poolContractId, ERPPoolContractFilterDTOIn filter, Enums.Com.Enums.OperationTypeEnum operationType);
        Task<ResponseDTOOut<List<Select2DTO>>> GetPoolContractsAsync(Select2ResultDTO filters, string serviceType, string customerCode, string poolCode);
        /// <summary>
        /// Returns customer and service type data together for one pool code.
        /// GetPoolServiceTypeAsync further down returns only the ServiceTypeEnum for a pool code.
        /// </summary>
        Task<ResponseDTOOut<ERPPoolCustomerAndServiceTypeDTOOut>> GetPoolServiceTypeAndRepartitionMethodAsync(string poolCode);
        Task<ResponseDTOOut<ERPPoolCustomerTableDTOOut>> GetPoolCustomerListAsync(ERPPoolCustomerTableDTOIn filters);
        Task<ResponseDTOOut<ERPPoolCustomerDTOIn>> GetPoolCustomerModel(int poolCustomerId, Enums.Com.Enums.OperationTypeEnum operationType);
        Task<ResponseDTOOut<List<Select2DTO>>> GetPoolModificationStatusesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetPoolStatusesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<ERPPoolTableDTOOut>> GetPoolListAsync(ERPPoolTableDTOIn filters);
        /// <summary>
        /// Pools and batches are keyed by a string code, while contracts, customers, price
        /// histories and fixing histories are keyed by an int id.
        /// </summary>
        Task<ResponseDTOOut<ERPPoolDTOIn>> GetPoolModelAsync(string poolCode, Enums.Com.Enums.OperationTypeEnum operationType);
        Task<ResponseDTOOut<ERPPoolPriceHistoryTableDTOOut>> GetPoolPriceHistoryListAsync(ERPPoolPriceHistoryTableDTOIn filters);
        Task<ResponseDTOOut<ERPPoolPriceHistoryDTOIn>> GetPoolPriceHistoryModel(int poolPriceHistoryId, ERPPoolPriceHistoryFilterDTOIn filter, Enums.Com.Enums.OperationTypeEnum operationType);
        Task<ResponseDTOOut<List<Select2DTO>>> GetPoolsAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<ERPPoolTariffTableDTOOut>> GetPoolTariffListAsync(ERPPoolTariffTableDTOIn filters);
        /// <summary>
        /// Tariffs are addressed by service type code rather than an id, here and in
        /// GetPoolTariffDetailsAsync.
        /// </summary>
        Task<ResponseDTOOut<ERPPoolTariffDTOIn>> GetPoolTariffModificationModel(string serviceTypeCode);
        Task<ResponseDTOOut<List<Select2DTO>>> GetPoolTariffsAsync(Select2ResultDTO filters, string serviceTypeCode);
        Task<ResponseDTOOut<List<Select2DTO>>> GetBatchStatusesAsync(Select2ResultDTO filters);
        #endregion

        #region IN/OUT
        Task<ResponseDTOOut<bool>> PoolAddAsync(ERPPoolDTOIn model);
        Task<ResponseDTOOut<bool>> PoolContractAddAsync(ERPPoolContractDTOIn model);
        Task<ResponseDTOOut<bool>> PoolContractDeleteAsync(ERPPoolContractDeleteDTOIn model);
        Task<ResponseDTOOut<bool>> PoolContractEditAsync(ERPPoolContractDTOIn model);
        Task<ResponseDTOOut<bool>> PoolCustomerAddAsync(ERPPoolCustomerDTOIn model);
        Task<ResponseDTOOut<bool>> PoolCustomerEditAsync(ERPPoolCustomerDTOIn model);
        Task<ResponseDTOOut<bool>> PoolEditAsync(ERPPoolDTOIn model);
        Task<ResponseDTOOut<bool>> PoolPriceHistoryAddAsync(ERPPoolPriceHistoryDTOIn model);
        Task<ResponseDTOOut<bool>> PoolPriceHistoryEditAsync(ERPPoolPriceHistoryDTOIn model);
        /// <summary>
        /// The set-valid and set-wrong calls take the plain ERPPoolPriceHistoryDTO, not the DTOIn
        /// used for add and edit. The fixing history pair below follows the same split.
        /// </summary>
        Task<ResponseDTOOut<bool>> PoolPriceHistorySetValidAsync(ERPPoolPriceHistoryDTO model);
        Task<ResponseDTOOut<bool>> PoolPriceHistorySetWrongAsync(ERPPoolPriceHistoryDTO model);
        Task<ResponseDTOOut<bool>> PoolTariffEditAsync(ERPPoolTariffDTOIn model);
        /// <summary>
        /// Each batch state change takes its own request type: add and edit, obsolete, empty,
        /// confirm, started and waiting.
        /// </summary>
        Task<ResponseDTOOut<bool>> PoolBatchAddAsync(ERPPoolBatchDTOIn model);
        Task<ResponseDTOOut<bool>> PoolBatchEditAsync(ERPPoolBatchDTOIn model);
        Task<ResponseDTOOut<ERPPoolBatchTableDTOOut>> GetPoolBatchListAsync(ERPPoolBatchTableDTOIn filters);
        Task<ResponseDTOOut<ERPPoolBatchDTOIn>> GetPoolBatchModel(string poolBatchCode, Enums.Com.Enums.OperationTypeEnum operationType);
        Task<ResponseDTOOut<bool>> PoolBatchObsoleteAsync(ERPPoolBatchObsoleteDTOIn model);
        Task<ResponseDTOOut<List<Select2DTO>>> GetPoolCustomersAsync();
        Task<ResponseDTOOut<List<Select2DTO>>> GetCustomerPoolsAsync(string customerCode);
        Task<ResponseDTOOut<bool>> PoolBatchEmptyAsync(ERPPoolBatchEmptyDTOIn model);
        Task<ResponseDTOOut<bool>> PoolBatchConfirmAsync(ERPPoolBatchConfirmDTOIn model);
        /// <summary>
        /// Batch result and outgoing lists are scoped by a poolBatchCode passed next to the table
        /// filter rather than inside it.
        /// </summary>
        Task<ResponseDTOOut<ERPPoolBatchResultTableDTOOut>> GetPoolBatchResultListAsync(ERPPoolBatchResultTableDTOIn filters, string poolBatchCode);
        Task<ResponseDTOOut<ERPPoolBatchOutgoingTableDTOOut>> GetPoolBatchOutgoingListAsync(ERPPoolBatchOutgoingTableDTOIn filters, string poolBatchCode);
        Task<ResponseDTOOut<bool>> PoolBatchOutgoingConfirmLineAsync(ERPPoolOutgoingConfirmationLineDTOIn model);
        /// <summary>
        /// Takes the same filter type and batch code as GetPoolBatchResultListAsync but returns a
        /// Base64 string instead of a table. GetBatchOutgoingBase64Data pairs with the outgoing
        /// list in the same way.
        /// </summary>
        Task<ResponseDTOOut<string>> GetBatchResultBase64Data(ERPPoolBatchResultTableDTOIn filters, string poolBatchCode);
        Task<ResponseDTOOut<string>> GetBatchOutgoingBase64Data(ERPPoolBatchOutgoingTableDTOIn filters, string poolBatchCode);
        Task<ResponseDTOOut<bool>> SetBatchAsStartedAsync(ERPPoolBatchAsStartedDTOIn model);
        Task<ResponseDTOOut<bool>> SetBatchAsWaitingAsync(ERPPoolBatchAsWaitingDTOIn model);
        Task<ResponseDTOOut<ERPPoolFixingHistoryTableDTOOut>> GetPoolFixingHistoryListAsync(ERPPoolFixingHistoryTableDTOIn filters);
        Task<ResponseDTOOut<ERPPoolFixingHistoryDTOIn>> GetPoolFixingHistoryModel(int id, ERPPoolFixingHistoryFilterDTOIn filter, Enums.Com.Enums.OperationTypeEnum operationType);
        Task<ResponseDTOOut<bool>> PoolFixingHistorySetWrongAsync(ERPPoolFixingHistoryDTO model);
        Task<ResponseDTOOut<bool>> PoolFixingHistorySetValidAsync(ERPPoolFixingHistoryDTO model);
        Task<ResponseDTOOut<bool>> PoolFixingHistoryAddAsync(ERPPoolFixingHistoryDTOIn model);
        Task<ResponseDTOOut<bool>> PoolFixingHistoryEditAsync(ERPPoolFixingHistoryDTOIn model);
        Task<ResponseDTOOut<string>> GetPoolDescriptionFromPoolCode(string poolCode);
        Task<ResponseDTOOut<ERPPoolFixingHistoryDTODetails>> GetPoolFixingHistoryDetailsAsync(int id);
        Task<ResponseDTOOut<ERPPoolPriceHistoryDTODetails>> GetPoolPriceHistoryDetailsAsync(int id);
        Task<ResponseDTOOut<ERPPoolTariffDTODetails>> GetPoolTariffDetailsAsync(string serviceTypeCode);
        Task<ResponseDTOOut<ERPPoolBatchDTODetails>> GetPoolBatchDetailsAsync(string code);
        Task<ResponseDTOOut<ERPPoolBatchResultDTODetails>> GetPoolBatchResultDetailsAsync(int poolBatchResultId);
        Task<ResponseDTOOut<List<Select2DTO>>> GetPoolBatchResultRowTypesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetPoolBatchOutgoingMessageTypesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<ERPPoolBatchOutgoingDTODetails>> GetPoolBatchOutgoingDetailsAsync(int poolBatchResultId);

        #endregion

        #region IN 
        /// <summary>
        /// Returns the service type as an ERPEnums.ServiceTypeEnum rather than the Select2DTO form
        /// used by the lookups.
        /// </summary>
        Task<ResponseDTOOut<Enums.Com.ERPEnums.ServiceTypeEnum>> GetPoolServiceTypeAsync(string poolCode);
        Task<ResponseDTOOut<List<Select2DTO>>> GetPoolRepartitionMethodsAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCustomersPoolAsync(Select2ResultDTO filters, string poolCode);
        Task<ResponseDTOOut<List<Select2DTO>>> GetActivePoolsAsync();
        Task<ResponseDTOOut<bool>> PoolSetExpirationDateAsync(ERPPoolExpirationDTO model);
        /// <summary>
        /// Takes only an agent name string, with no filter or model, and reports its outcome as a
        /// bool response.
        /// </summary>
        Task<ResponseDTOOut<bool>> ReadingsCheckAsync(string agentName);
        #endregion
    }
}
