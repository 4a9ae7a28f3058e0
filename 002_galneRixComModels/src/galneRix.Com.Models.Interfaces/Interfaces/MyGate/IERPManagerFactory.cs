/*
 * Declares selection of an IERPManager implementation for each MyGateEnums tenant value.
 */
using galneRix.Com.Models.Enums.MyGate;
using galneRix.Com.Models.Interfaces.MyGate;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IERPManagerFactory
    {
        IERPManager GetERPManager(MyGateEnums.TenantEnum tenant);
    }
}
