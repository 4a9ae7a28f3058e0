// Stand-in for the supplier's reserved-area web API: a supply (contract) and the customer it belongs to.
namespace ReservedAreaApi.Data;

public class Supply
{
    public string ContractId { get; set; }

    /// <summary>The customer's code; null while no customer has linked the supply.</summary>
    public string CustomerCode { get; set; }

    /// <summary>POD for electricity, PDR for gas.</summary>
    public string PodPdr { get; set; }

    /// <summary>"EE" (electricity) or "GAS".</summary>
    public string Type { get; set; }

    public string Address { get; set; }
    public string Status { get; set; }
}

public partial class Store
{
    public List<Supply> Supplies { get; set; } = new();

    public IEnumerable<Supply> SuppliesOf(Customer customer) => Supplies.Where(s => s.CustomerCode == customer.Code);
}
