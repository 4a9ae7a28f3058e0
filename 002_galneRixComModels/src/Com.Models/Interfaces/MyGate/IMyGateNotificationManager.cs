/*
 * Exposes one asynchronous SEPA code check that takes no arguments and returns no value.
 */
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGateNotificationManager
    {
        Task CheckSepaCodesAsync();
    }
}
