/*
 * Declares the contract for subscription requests, billing lists, customer document checks, select
 * lists and contract searches. CreateFeaSubscriptionRequestAsync returns an int id inside the
 * response, and SaveFeaSubscriptiontWithSignatureAsync takes that id as subscriptionId together
 * with the signed file bytes, so creation comes before the signed save.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.MyGate.IndirectNetwork;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.MyGate;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate;

public interface IFEAService
{
    Task<ResponseDTOOut<int>> CreateFeaSubscriptionRequestAsync(FEASubscriptionDTOIn feaSubscription);

    /// <summary>
    /// The folder is given both as userFeaFolder and as userFeaFolderPath, and isPartnerShop is a
    /// required flag.
    /// </summary>
    Task<ResponseDTOOut<bool>> SaveFeaSubscriptiontWithSignatureAsync(byte[] fileBytes, int subscriptionId, string userFeaFolder, bool isPartnerShop, string userFeaFolderPath);

    Task<ResponseDTOOut<FeaBillingTableDTOOut>> GetFeaBillingListAsync(FeaBillingTableDTOIn filters);

    Task<ResponseDTOOut<FeaBillingCustomerDocumentsCheckDTOOut>> CheckCustomerFeaAndOtpDocumentsAsync(int customerId, string customerTaxCode);

    Task<ResponseDTOOut<List<Select2DTO>>> GetSubscriptionTypesAsync(Select2ResultDTO filters, string officeCode);

    Task<ResponseDTOOut<List<Select2DTO>>> GetSubscriptionStatusesAsync(Select2ResultDTO filters);

    Task<ResponseDTOOut<List<GetIndirectNetworkContractDTO>>> GetIndirectNetworkContractsAsync(string agentCode, string pdrCode, string podCode, string businessName, string firstName,
        string lastName, int? contractStatusId, DateTime? dateFrom, DateTime? dateTo, int? mubiContractStatusId, string applicationTypeId, string serviceRequestType,
        DateTime? confirmationDate, bool? isPhysicalPerson, string proposalCode, string taxCode, DateTime? excecutionDate, string contractCode, bool? excludeCompilingContract);

    Task<ResponseDTOOut<bool>> GenerateTraceContractMicroData(string serviceRequestName, string contractCode);
}
