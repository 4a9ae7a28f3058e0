/*
 * Declares shared helpers for mapping enum values to and from ERP and standard forms, filtering
 * and mapping dictionaries into Select2DTO lists, and reading recipients and SMTP credentials and
 * sending email for a TenantEnum. The services manager is passed in on each call rather than held
 * by the interface.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Interfaces.Logging;
using galneRix.Com.Models.Interfaces.MyGate;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static galneRix.Com.Models.Enums.Com.Enums;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate;
public interface IMyGateBaseManager
{
    /// <summary>
    /// The generic constraint T : Enum limits every mapping helper here to enum types.
    /// </summary>
    Task<T> ERPToStandardAsync<T>(string erpValue) where T : Enum;

    ResponseDTOOut<List<Select2DTO>> FilterAndMapResults(Select2ResultDTO filters, Dictionary<string, string> valuesToFilter);

    ResponseDTOOut<List<Select2DTO>> FilterAndMapResults(Select2ResultDTO filters, List<KeyValuePair<string, string>> valuesToFilter);

    /// <summary>
    /// This overload takes the whole ResponseDTOOut of a dictionary, so callers can pass a lookup's
    /// response straight in.
    /// </summary>
    ResponseDTOOut<List<Select2DTO>> FilterAndMapResults(Select2ResultDTO filters, ResponseDTOOut<Dictionary<string, string>> response);

    /// <summary>
    /// The logger and the agent name default to null, so callers may omit them.
    /// </summary>
    Task<ResponseDTOOut<string>> GetAgentRecipients(IMyGateServicesManager myGateServiceManager, TenantEnum tenant,
            string siteParameterNameForRecipients, ILogger logger = null, string agentName = null);

    Task<ResponseDTOOut<EmailSmtpConnectionDTOOut>> GetSMTPCredentials(IMyGateServicesManager myGateServiceManager, TenantEnum tenant, ILogger logger = null, string agentName = null);

    Task<Dictionary<string, string>> GetStandardEnumValueListAsync<T>() where T : Enum;

    Task<int?> Select2DTOToStandardIntAsync<T>(Select2DTO selectControlValue) where T : Enum;

    /// <summary>
    /// The recipients are a list, and addressCC defaults to null.
    /// </summary>
    Task<ResponseDTOOut<bool>> SendEmailAsync(List<string> recipient, string subject, string body,
        IMyGateServicesManager myGateServiceManager, TenantEnum tenant, ILogger logger = null, List<string> addressCC = null);

    Task<string> StandardToERPAsync<T>(T standardValue) where T : Enum;

    Task<int?> StandardToERPIntAsync<T>(T standardValue) where T : Enum;
}
