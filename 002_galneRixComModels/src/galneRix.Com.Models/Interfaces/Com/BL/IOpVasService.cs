/*
 * Declares operations on services and boiler maintenance. Several take an environment, agent name
 * and tenant id and report a bool, while the others save site inspection data, fill a contract or
 * list boiler maintenance contracts.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL;

public interface IOpVasService
{
    /// <summary>
    /// Members carry an explicit public modifier, which interfaces allow and which changes nothing,
    /// since interface members are public by default.
    /// </summary>
    public Task<ResponseDTOOut<bool>> AuthomaticInspectionReminderAsync(string environment, string agentName, int tenantId);
    public Task<ResponseDTOOut<bool>> AuthomaticInstallationReminderAsync(string environment, string agentName, int tenantId);
    public Task<ResponseDTOOut<bool>> AuthomaticCustomerFinalDocumentationAsync(string environment, string agentName, int tenantId);
    /// <summary>
    /// Returns a list of strings rather than a bool, and takes the office of the logged-in user.
    /// </summary>
    public Task<ResponseDTOOut<List<string>>> SaveSiteInspectionDataAsync(ServicesManagementSiteInspectionDataDTO data, string loggedUserOffice);
    public Task<ResponseDTOOut<string>> FillContractAsync(ServicesManagementUpdateStateDataDTO service, List<OfficeDTOOut> userOffices);
    public Task<ResponseDTOOut<bool>> BoilerRelaxRenewalAsync(string environment, string agentName, int tenantId);
    public Task<ResponseDTOOut<bool>> BoilerRelaxActivationAsync(string environment, string agentName, int tenantId);
    public Task<ResponseDTOOut<BoilerMaintenanceTableDTOOut>> GetBoilerMaintenanceContractListAsync(BoilerMaintenanceTableDTOIn filters);
    public Task<ResponseDTOOut<bool>> PlusProductsFilingAsync(string environment, string agentName, int tenantId);
    public Task<ResponseDTOOut<bool>> TransferInboundSpitchAsync(string environment, string agentName, int tenantId);
    public Task<ResponseDTOOut<bool>> UpdateVulnerableOfferEndingDateAsync(string environment, string agentName, int tenantId);
}
