using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    /// <summary>
    /// A service interface that contains business logics for sites inspections and services picked from the agent (Access App).
    /// </summary>
    public interface IMyGateServicesManager
    {
        void SetConnectionString(string connectionString); // used only when creating accounting manager from product catalogue call

        /// <summary>
        /// Manages the <paramref name="data"/> to send inspection case to Service Reader.
        /// </summary>
        /// <param name="data">The data to be analysed to populate every properties required by Service Reader's Site Inspection model.</param>
        void SubmitSiteInspectionDataAsync(ServicesManagementSiteInspectionDataDTO data);

        /// <summary>
        /// Gets the integration data for the specified service (<paramref name="serviceCode"/>).
        /// </summary>
        /// <param name="serviceCode">The code of the service used for integration.</param>
        /// <returns>A <see cref="ServicesManagementIntegrationDataDTO"/> containing the integration data of the service.</returns>
        Task<ServicesManagementIntegrationDataDTO> GetIntegrationDataAsync(string serviceCode);

        /// <summary>
        /// Gets the integration data for the specified service (<paramref name="serviceCode"/>).
        /// </summary>
        /// <param name="serviceCode">The code of the service used for integration.</param>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing the integration data of the service as a <see cref="ServiceReaderSiteInspectionDataDTO"/> object.</returns>
        Task<ResponseDTOOut<ServiceReaderSiteInspectionDataDTO>> GetServiceAsync(string serviceCode);

        /// <summary>
        /// Gets the configuration to be used to call accounting API's.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing a <see cref="ServiceReaderAccouningSiteConfigurationDTOOut"/> object.</returns>
        Task<ResponseDTOOut<ServiceReaderAccouningSiteConfigurationDTOOut>> GetAccountingConfigurationsAsync(int tenantId);

        /// <summary>
        /// Gets the temporary folder for productcatalogue files generation.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing the path to be used as productcatalogue temporary folder.</returns>
        Task<ResponseDTOOut<string>> GetPresidioFolderTestAsync(int tenantId);

        /// <summary>
        /// Gets the estimate template path for productcatalogue files generation.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing the path to be used as productcatalogue estimate template path.</returns>
        Task<ResponseDTOOut<string>> GetProductTemplatePathAsync(int tenantId);

        /// <summary>
        /// Gets the temporary folder for productcatalogue files generation.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing the path to be used as productcatalogue temporary folder.</returns>
        Task<ResponseDTOOut<string>> GetCRMConfiguratorTempFolderPathAsync(int tenantId);

        /// <summary>
        /// Gets the SharePoint site to be used for preliminar document generation.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing the Sharepoint site to be used.</returns>
        Task<ResponseDTOOut<string>> GetSharePointSiteAsync(int tenantId);

        /// <summary>
        /// Gets the library to be used to store preliminar documents.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing a library to be used to store preliminar document.</returns>
        Task<ResponseDTOOut<string>> GetPreliminaryDocumentationLibraryAsync(int tenantId);

        /// <summary>
        /// Gets the SharePoint site to be used to configurator files.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing the Sharepoint library to be used.</returns>
        Task<ResponseDTOOut<string>> GetConfiguratorLibraryAsync(int tenantId);
        /// <summary>
        /// Gets the SharePoint site to be used to contract files.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing the Sharepoint library to be used.</returns>
        Task<ResponseDTOOut<string>> GetContractLibraryAsync(int tenantId);

        /// <summary>
        /// Gets the SharePoint site to be used to accounting files.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing the Sharepoint library to be used.</returns>
        Task<ResponseDTOOut<string>> GetAccountingLibraryAsync(int tenantId);

        /// <summary>
        /// Gets the SharePoint site to be used to installation document files.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing the Sharepoint library to be used.</returns>
        Task<ResponseDTOOut<string>> GetInstallationDocumentLibraryAsync(int tenantId);


        /// <summary>
        /// Gets the credential used to send email notifications from server.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing <see cref="EmailSmtpConnectionDTOOut"/> connection credentials.</returns>
        Task<ResponseDTOOut<EmailSmtpConnectionDTOOut>> GetEmailSmtpCredentialAsync(int tenantId);

        /// <summary>
        /// Gets a chosen site parameter
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing a string value representing the chosen parameter.</returns>
        Task<ResponseDTOOut<string>> GetSiteParameterAsync(string parameterName, int tenantId);

        /// <summary>
        /// Gets the credential used to send sms api calls to mailup server.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing <see cref="MailupConnectionDTOOut"/> connection credentials.</returns>
        Task<ResponseDTOOut<MailupConnectionDTOOut>> GetSmsMailupCredentialAsync(int tenantId, string listType);

        /// <summary>
        /// Gets the specified list of parameters by their parameter name.
        /// </summary>
        /// <param name="parametersName">
        /// The list of parameter names to retrieve.
        /// </param>
        /// <returns>
        /// A <see cref="ResponseDTOOut{T}"/> containing the dictionary of parameters and their values.
        /// </returns>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetSiteParametersAsync(List<string> parametersName, int tenantId);
        ResponseDTOOut<Dictionary<string, string>> GetSiteParameters(List<string> parametersName, int tenantId);
        
        /// <summary>
        /// Gets the credential used to send email notifications from server.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing <see cref="EmailSmtpConnectionDTOOut"/> connection credentials.</returns>
        Task<ResponseDTOOut<EmailSmtpConnectionDTOOut>> GetProductEmailSmtpCredentialAsync(int tenantId);

        /// <summary>
        /// Gets the url to Reserved area to invate user via email.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing url to Reserved area URL.</returns>
        Task<ResponseDTOOut<string>> GetReservedAreaUrlAsync(int tenantId);

        /// <summary>
        /// Gets the credential used to check Documentation Status per FEA.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing <see cref="MicroDataConnectioDTOOut"/> connection credentials.</returns>
        Task<ResponseDTOOut<MicroDataConnectioDTOOut>> GetMicroDataCredentialAsync(int tenantId);

        /// <summary>
        /// Gets the PagoPa parameters.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing <see cref="PagoPaParametersDTO"/> .</returns>
        Task<ResponseDTOOut<PagoPaParametersDTO>> GetPagoPaParametersAsync(short tenantId);

        /// <summary>
        /// Gets the missing TaxCodes.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing <see cref="List{T}"/> of <see cref="MissingTaxCodeDTO"/> .</returns>
        Task<ResponseDTOOut<List<MissingTaxCodeDTO>>> GetMissingTaxCodeAsync(short tenantId);

        /// <summary>
        /// Gets The ftp upload directory used for calls from the call center.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing an ftp upload  path (directory).</returns>
        Task<ResponseDTOOut<string>> GetFTPCallcenterInboundDirectoryAsync(int tenantId);

        /// <summary>
        /// Gets The ftp upload directory used for calls from the Speetch.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing an ftp upload  path (directory).</returns>
        Task<ResponseDTOOut<string>> GetSpitchInboundDirectoryAsync(int tenantId);

        /// <summary>
        /// Gets the parameters to send email from mailup api.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/> containing <see cref="MailUpConnectionEMailDTO"/>.</returns>
        Task<ResponseDTOOut<MailUpConnectionEMailDTO>> GetEmailMailupCredentialAsync(int tenantId, string listType);

        /// <summary>
        /// Gets if the office is enabled to available services.
        /// </summary>
        /// <returns>A <see cref="ResponseDTOOut{T}"/>.</returns>
        Task<ResponseDTOOut<bool>> IsOfficeEnabledToFeaAsync(string officeCode);

        /// <summary>
        /// Get the user id from the username
        /// </summary>
        /// <param name="username">The username of the user to search the user id for</param>
        /// <returns></returns>
        Task<ResponseDTOOut<int>> GetUserIdAsync(string username);

        Task<ResponseDTOOut<DateTime>> GetAgentLastExecutionDateAsync(int agentId);
        Task<ResponseDTOOut<bool>> UpdateAgentLastExecutionDateAsync(int agentId);

        //Energy Data Configurations
        Task<ResponseDTOOut<EnergyDataConfigurationFormDTO>> GetEnergyDataConfigurationsAsync();
        Task<ResponseDTOOut<bool>> SaveEnergyDataConfigurationsAsync(EnergyDataConfigurationFormDTO model);

        //Databricks Credentials
        ResponseDTOOut<BearerHttpClientOptions> GetDatabricksConfigurations();

        Task<ResponseDTOOut<int>> GetMyGateUserIdFromErpUserNameAsync(string erpUserName);
        Task<ResponseDTOOut<bool>> SubmitEmailUnsubscriptionAsync(OnlineEmailUnsubscriptionDataDTOOut model);
    }
}
