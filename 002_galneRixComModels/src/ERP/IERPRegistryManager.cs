using galneRix.Com.Models.DTO.Com;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPRegistryManager
    {
        /// <summary>
        /// Executes database function to get the job title of an agent given his code
        /// </summary>
        /// <param name="agentCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<string>> GetAgentJobTitleAsync(string agentCode);

        /// <summary>
        /// Reads from database the registry id given the tax code and registry type
        /// </summary>
        /// <param name="taxCode">The tax code</param>
        /// <param name="registryType">Registry type id as on GblReference</param>
        /// <returns></returns>
        Task<ResponseDTOOut<int>> GetRegistryIdAsync(string taxCode, int registryType);

        /// <summary>
        /// Queries the database to know to what sales channel a sales agent belongs
        /// </summary>
        /// <param name="salesAgentCode"></param>
        /// <param name="directNetworkProfessionalTitles"></param>
        /// <param name="partnerOfficeProfessionalTitles"></param>
        /// <param name="callCenterProfessionalTitles"></param>
        /// <param name="tenantId">Tenant Id</param>
        /// <returns></returns>
        Task<SalesChannelsEnum> GetSalesChannelAsync(string salesAgentCode, List<string> directNetworkProfessionalTitles, List<string> partnerOfficeProfessionalTitles, List<string> callCenterProfessionalTitles, short tenantId);

        /// <summary>
        /// Inserts a new registry in table.
        /// </summary>
        /// <param name="registryType">The registry type.</param>
        /// <param name="taxCode">The tax code of the registry.</param>
        /// <returns>A bool stating the outcome of the insert.</returns>
        Task<ResponseDTOOut<bool>> InsertRegistryAsync(int registryType, int subjectType, string companyName, string lastName, string firstName, string taxCode, string vatCode,
            DateTime birthDate, string birthCountry, string birthProvince, string birthCity, int gender, int identityDocumentType, string identityDocumentNumber,
            string identityDocumentReleasedBy, DateTime identityDocumentReleaseDate, DateTime identityDocumentExpirationDate);

        /// <summary>
        /// Reads from table the bool stating if a registry already exists.
        /// </summary>
        /// <param name="taxCode">The identifier to search a registry.</param>
        /// <param name="registryType">The registry type.</param>
        /// <returns>A bool stating if the registry exists in table.</returns>
        Task<ResponseDTOOut<bool>> IsRegistryAlreadyExistingAsync(string taxCode, int registryType);

        /// <summary>
        /// Reads from the ERP Sales Agents table and returns a dictionary: Key = id, Value = description
        /// </summary>
        /// <param name="tenantId">Filter by Tenant Id</param>
        /// <returns></returns>
        Task<Dictionary<string, string>> GetSalesAgentsAsDictionaryAsync(short tenantId);

        /// <summary>
        /// Reads from the User Types table and returns a dictionary: Key = id, Value = description
        /// </summary>
        /// <param name="tenantId">Filter by Tenant Id</param>
        /// <returns>Dictionary: Key = id, Value = description</returns>
        Task<Dictionary<string, string>> GetUserTypesAsDictionaryAsync(short tenantId);

        /// <summary>
        /// Reads from the Billing Frequencies table and returns a dictionary: Key = code, Value = description
        /// </summary>
        /// <returns>Dictionary: Key = code, Value = description</returns>
        Task<Dictionary<string, string>> GetBillingFrequencyCodesAsDictionaryAsync(short tenantId);
    }
}
