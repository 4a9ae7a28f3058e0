/*
 * Declares four severity-named logging calls, each taking only a message string.
 */
namespace galneRix.Com.Models.Interfaces.Logging
{
    public interface ILoggerManager
    {
        void LogInfo(string message);
        void LogWarn(string message);
        void LogDebug(string message);
        void LogError(string message);
    }
}
