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

    /// <summary>The name the customer sees, e.g. "Luce Casa".</summary>
    public string Name { get; set; }

    public string OfferCode { get; set; }
    public string OfferName { get; set; }
    public DateTime? ActivationDate { get; set; }

    /// <summary>How the bills are sent ("Email", "Posta") and where.</summary>
    public string BillSendingType { get; set; }
    public string BillSendingAddress { get; set; }

    public string PaymentStatus { get; set; }
    public string PaymentMethod { get; set; }

    public bool IsActive => Status == "Attiva";
}

public partial class Store
{
    public List<Supply> Supplies { get; set; } = new();

    public IEnumerable<Supply> SuppliesOf(Customer customer) => Supplies.Where(s => s.CustomerCode == customer.Code);

    /// <summary>The customer's supply with that contract id, else null.</summary>
    public Supply FindSupply(Customer customer, string contractId) => SuppliesOf(customer).FirstOrDefault(s => s.ContractId == contractId);
}
