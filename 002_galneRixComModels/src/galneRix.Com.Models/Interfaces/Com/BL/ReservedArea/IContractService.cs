/*
 * Declares the asynchronous contract operations. Callers address most of them by a customer code,
 * plus a contract id when one contract is meant. Many methods wrap their result in ResponseDTOOut,
 * but several return a bare DTO, string, bool, nullable bool or no value, so the way a caller
 * checks the outcome depends on the method. Every appType parameter defaults to
 * ApplicationType.ReservedArea, so a caller serving another application type must pass it
 * explicitly.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea.Contract;
using galneRix.Com.Models.DTO.ReservedArea.Offer;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.ReservedArea;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.ReservedArea
{
    public interface IContractService
    {
        Task<ResponseDTOOut<ContractAppDetailsDTOOut>> GetContractDetailsForAppAsync(string code, string contractId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// The status and type filters both default to null. Paging defaults to limit 8 and page 0,
        /// so a call with only a code asks for page 0 of 8 items.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ContractBasicInfoDTOOut>>> GetContractsBasicInfoAsync(string code, string contractStatus = null, string contractType = null, int limit = 8, int page = 0, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<ERPContractDTOOut>> GetContractCompleteInfoAsync(string code, string contractId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<ContractBasicInfoDTOOut>> GetContractBasicInfoAsync(string code, string contractId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Both flags default to false, so street info and self-reading windows are requested only
        /// when a caller passes true.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ContractVeryBasicInfoDTOOut>>> GetContractsVeryBasicIinfoAsync(string code, bool withStreetInfo = false, bool withSelfReadingWindows = false, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ContractGreenScoreInfoDTOOut> GetContractGreenScoreInfoAsync(string code, string contractId);

        /// <summary>
        /// Returns a plain string rather than a ResponseDTOOut. deleteLastRequest defaults to
        /// false.
        /// </summary>
        Task<string> DeactivateDomiciliationAsync(string code, string contractId, bool deleteLastRequest = false);

        /// <summary>
        /// The nullable bool gives three outcomes, and callers must treat null separately from
        /// false.
        /// </summary>
        Task<bool?> ContractCanBeDeactivatedAsync(string code, string contractId);

        Task<IEnumerable<ContractBasicInfoDTOOut>> GetContractsWithSelfReadingWindowAsync(string code, string contractStatus, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task RenameContractAsync(string code, string contractId, string contractName);

        /// <summary>
        /// withContractBasicInfo has no default, so every caller must decide whether the basic
        /// contract data is included.
        /// </summary>
        Task<ERPServicesStatus> GetSingleContractServicesStatusAsync(string code, string contractId, bool withContractBasicInfo);

        Task<IEnumerable<ERPServicesStatus>> GetAllContractsServicesStatusAsync(string code, bool withContractBasicInfo);

        Task<bool> UserHasContractAsync(string code, string contractIdOrPodOrPdr);

        Task<ContractOfferDTOOut> GetContractOfferInfoAsync(string code, string contractId);

        /// <summary>
        /// Keyed by an int user id instead of the customer code that the other contract methods
        /// take.
        /// </summary>
        Task<bool> ActivateSuspendedWebContractOnMyGateAsync(int userId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<string> SendDeactivationContractEmailAsync(string code, int reservedAreaUserId, string proposalId, string contractId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<bool> UpdateContractServiceAsync(ServiceUpdateDTOIn request);

        Task<string> CheckPodPdrAvailabilityAsync(string pod, ReservedAreaEnums.ContractType contractType, bool checkAvailability, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Takes a baseUrl alongside the code and user id, and reports the outcome as a wrapped
        /// bool.
        /// </summary>
        Task<ResponseDTOOut<bool>> CreateDeactivationRequestAsync(string baseUrl, string code, int userId, ERPDeactivationRequestDTOIn deactivationRequest, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Takes a taxCode where sibling methods take code, and yields the years as a wrapped int
        /// array.
        /// </summary>
        Task<ResponseDTOOut<int[]>> GetPunctualConsumptionsAvilableYearsAsync(string taxCode, string contractId, Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
    }
}
