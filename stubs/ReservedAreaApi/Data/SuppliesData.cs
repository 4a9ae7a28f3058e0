// Stand-in for the supplier's reserved-area web API: what the app shows of a supply besides its contract and what
// the other areas keep (the dashboard's banners, notifications, bank domiciliation and billed consumptions), the
// customers' privacy consents and the requests made on each supply; kept per contract id.
namespace ReservedAreaApi.Data;

public class SuppliesData
{
    public List<SupplyBanner> Banners { get; set; } = new();
    public List<SupplyNotification> Notifications { get; set; } = new();
    public List<SupplyServices> Services { get; set; } = new();
    public List<SupplyConsumption> Consumptions { get; set; } = new();
    public List<PrivacyConsent> PrivacyConsents { get; set; } = new();
    public List<SupplyRequest> Requests { get; set; } = new();
}

/// <summary>A banner; one with no contract id is shown to every customer.</summary>
public class SupplyBanner
{
    public string ContractId { get; set; }
    public string Title { get; set; }
    public string Text { get; set; }
    public string SubText { get; set; }
    public string Link { get; set; }
    public string InternalLink { get; set; }
    public string TextColor { get; set; }
    public bool IsLilac { get; set; }
    public bool ShowLogo { get; set; }

    /// <summary>"TOP" or "BOTTOM" of the dashboard.</summary>
    public string Position { get; set; }
}

public class SupplyNotification
{
    public int Id { get; set; }
    public string ContractId { get; set; }
    public string Title { get; set; }
    public string Text { get; set; }
    public DateTime Date { get; set; }
}

/// <summary>The bank domiciliation of a supply: "Attivo", "NonAttivo" or "InAttivazione" (the SMS and e-mail
/// services are the profile area's, <see cref="Store.ServiceStateOf"/>).</summary>
public class SupplyServices
{
    public string ContractId { get; set; }
    public string BankDomiciliation { get; set; }
}

/// <summary>The consumption billed for a period: Smc for gas, kWh by time band for electricity.</summary>
public class SupplyConsumption
{
    public string ContractId { get; set; }
    public DateTime PeriodFrom { get; set; }
    public DateTime PeriodTo { get; set; }
    public decimal Smc { get; set; }
    public decimal F1 { get; set; }
    public decimal F2 { get; set; }
    public decimal F3 { get; set; }
}

/// <summary>A customer's privacy answers; null while not given.</summary>
public class PrivacyConsent
{
    public string CustomerCode { get; set; }
    public bool? Marketing { get; set; }
    public bool? ThirdPartyMarketing { get; set; }
    public bool? Profiling { get; set; }
}

/// <summary>A request made on a supply, with the documents the customer sent for it.</summary>
public class SupplyRequest
{
    public string RequestId { get; set; }
    public string ContractId { get; set; }
    public DateTime Date { get; set; }
    public string Type { get; set; }
    public string Status { get; set; }
    public string FormUrl { get; set; }
    public bool DocumentsRequired { get; set; }
    public string IdentityDocument { get; set; }
    public string IdentityDocumentExtension { get; set; }
    public string SignedForm { get; set; }
    public string SignedFormExtension { get; set; }
}

public partial class Store
{
    public SuppliesData SuppliesData { get; set; } = new();
}
