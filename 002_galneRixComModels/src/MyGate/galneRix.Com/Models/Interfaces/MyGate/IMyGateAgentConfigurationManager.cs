/*
 * Extends IConfigurationManager with the settings an agent process reads. These are connection
 * strings for several databases, company and program labels, an API URL and token, and two
 * BaseSettingsDTO groups. ProgramName, both settings groups and UsingParInjection are get-only,
 * while the other properties can also be set. It also exposes a mail-sending task that returns an
 * int, and two methods that build ConnectionSettingsDTO objects.
 */
using galneRix.Com.Models.DTO.Common;
using galneRix.Com.Models.Interfaces.Common;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGateAgentConfigurationManager : IConfigurationManager
    {
        public string CompanyLabel { get; set; }
        public string ErpConnectionString { get; set; }
        public string MyGateConnectionString { get; set; }
        public string MyGateOldConnectionString { get; set; }
        public BaseSettingsDTO MyGateSettings { get; }
        public string PassiveInvoicesConnectionString { get; set; }
        public BaseSettingsDTO PassiveInvoiceSettings { get; }
        public string PerseoAPIUrl { get; set; }
        public string PerseoAPIToken { get; set; }
        public string ProgramName { get; }
        public string ServiceConnectionString { get; set; }
        public bool UsingParInjection { get; }

        public Task<int> SendMailAsync(string toAddresses, string subject, string body, bool isBodyHtml = false);
        public ConnectionSettingsDTO GetMyGateConnectionSettings();
        public ConnectionSettingsDTO GetPassiveInvoiceConnectionSettings();
    }
}
