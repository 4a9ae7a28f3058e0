/*
 * Returns any of the four MyGate managers for a given database suffix, so one factory can yield
 * managers for different databases.
 */
namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGateManagerFactory
    {
        IMyGateManager GetMyGateManager(string myGateDatabaseSuffix);
        IMyGateSalesManager GetMyGateSalesManager(string myGateDatabaseSuffix);
        IMyGateConfigManager GetMyGateConfigManager(string myGateDatabaseSuffix);
        IMyGateServicesManager GetMyGateServicesManager(string myGateDatabaseSuffix);
    }
}
