// Stand-in for the supplier's reserved-area web API: the bills of the supplies, with their movements and
// instalments, and the payments started on the payment gateways (Nexi, PagoPA).
using System.Text.Json.Serialization;

namespace ReservedAreaApi.Data;

public class Bill
{
    public string BillId { get; set; }

    /// <summary>The supply (contract) the bill is for.</summary>
    public string ContractId { get; set; }

    public DateTime BillingDate { get; set; }
    public DateTime ExpiringDate { get; set; }
    public DateTime PeriodFrom { get; set; }
    public DateTime PeriodTo { get; set; }

    /// <summary>The gateways the bill can be paid with: "PAGOPA", "NEXI".</summary>
    public List<string> PaymentMethods { get; set; } = new() { "PAGOPA", "NEXI" };

    public List<BillMovement> Movements { get; set; } = new();
    public List<BillInstallment> Installments { get; set; } = new();

    public decimal Amount => Movements.Sum(m => m.Amount);

    /// <summary>Paid when every movement to pay (a positive amount) is paid.</summary>
    public bool Paid => Movements.Where(m => m.Amount > 0).All(m => m.Paid);
}

/// <summary>A movement of a bill: positive to pay, negative to refund.</summary>
public class BillMovement
{
    public int MovementNumber { get; set; }
    public string DocumentId { get; set; }
    public decimal Amount { get; set; }
    public DateTime ExpiringDate { get; set; }
    public bool Paid { get; set; }
}

public class BillInstallment
{
    public int Number { get; set; }
    public decimal Amount { get; set; }
    public DateTime ExpiringDate { get; set; }
    public bool Paid { get; set; }
}

/// <summary>A payment started on a gateway for a movement; its result is the one the gateway's return address gives.</summary>
public class Payment
{
    public string TransactionId { get; set; }
    public string CustomerCode { get; set; }
    public string BillId { get; set; }
    public int MovementNumber { get; set; }

    /// <summary>"PAGOPA" or "NEXI".</summary>
    public string Gateway { get; set; }

    /// <summary>Null until the payment is concluded: then "OK", "KO" or "ANNULLO".</summary>
    public string Result { get; set; }
}

public partial class Store
{
    public List<Bill> Bills { get; set; } = new();

    [JsonIgnore]
    public List<Payment> Payments { get; } = new();

    public IEnumerable<Bill> BillsOf(Customer customer)
    {
        var contracts = SuppliesOf(customer).Select(s => s.ContractId).ToHashSet();
        return Bills.Where(b => contracts.Contains(b.ContractId));
    }

    public Bill FindBill(Customer customer, string billId) =>
        BillsOf(customer).FirstOrDefault(b => string.Equals(b.BillId, billId?.Trim(), StringComparison.OrdinalIgnoreCase));
}
