// Stand-in for the supplier's reserved-area web API: the data of the profile area (seed section "profiles"):
// the customers' profiles and pictures, phone prefixes, the SMS and e-mail services and the green option of each
// contract, whether it can be deactivated and its deactivation requests, the green score rules and initiatives,
// the customers' products with their maintenances, the loyalty club and the geography lists.
using galneRix.Com.Models.DTO.ReservedArea;
using galneRix.Com.Models.DTO.ReservedArea.Deactivation;

namespace ReservedAreaApi.Data;

public class Profiles
{
    public List<CustomerProfile> Customers { get; set; } = new();
    public List<SelectOptionResponseDTOOut> PhonePrefixes { get; set; } = new();
    public List<ContractProfile> Contracts { get; set; } = new();
    public List<GreenService> GreenServices { get; set; } = new();
    public List<GreenLevel> GreenLevels { get; set; } = new();
    public List<Initiative> Initiatives { get; set; } = new();
    public List<Product> Products { get; set; } = new();
    public LoyaltyClub Loyalty { get; set; } = new();
    public List<SelectOptionResponseDTOOut> Countries { get; set; } = new();
    public List<County> Counties { get; set; } = new();
    public List<Town> Towns { get; set; } = new();
    public List<SelectOptionResponseDTOOut> StreetTypes { get; set; } = new();
    public List<DeactivationRequest> DeactivationRequests { get; set; } = new();
}

/// <summary>The profile data of a customer beyond the credentials: mobile number and picture (Base64).</summary>
public class CustomerProfile
{
    public string Code { get; set; }
    public string MobilePhone { get; set; }
    public string Picture { get; set; }
}

/// <summary>What the profile area keeps of a contract.</summary>
public class ContractProfile
{
    public string ContractId { get; set; }
    public bool CanBeDeactivated { get; set; }
    public bool GreenOption { get; set; }
    public ServiceState Sms { get; set; } = new();
    public ServiceState Email { get; set; } = new();
}

/// <summary>A service of a contract: Status is "Attivo", "NonAttivo" or "InAttivazione".</summary>
public class ServiceState
{
    public string Status { get; set; } = "NonAttivo";
    public string Prefix { get; set; }
    public string Number { get; set; }
    public string Address { get; set; }
    public DateTime? Updated { get; set; }
}

/// <summary>A service that earns green points when active: "EMAIL", "SMS" or "GREEN" (the green energy option).</summary>
public class GreenService
{
    public string Code { get; set; }
    public string Description { get; set; }
    public int Points { get; set; }
}

/// <summary>Title and text of the green card for a number of leaves (one leaf each 20 points).</summary>
public class GreenLevel
{
    public int Leaves { get; set; }
    public string Title { get; set; }
    public string Text { get; set; }
}

public class Initiative
{
    public string Title { get; set; }
    public string Text { get; set; }
    public string Link { get; set; }
    public string Image { get; set; }
    public string TextColor { get; set; }
}

public class Product
{
    public string Id { get; set; }
    public string CustomerCode { get; set; }
    public string Name { get; set; }
    public string Type { get; set; }
    public decimal MonthlyInstallment { get; set; }
    public List<Maintenance> Maintenances { get; set; } = new();
}

public class Maintenance
{
    public DateTime Date { get; set; }
    public bool Done { get; set; }
}

public class LoyaltyClub
{
    public string Url { get; set; }
    /// <summary>Tokens issued to customers: token → customer code.</summary>
    public Dictionary<string, string> Tokens { get; set; } = new();
}

public class County
{
    public string Code { get; set; }
    public string Name { get; set; }
    public string CountryCode { get; set; }
}

public class Town
{
    public string Istat { get; set; }
    public string Name { get; set; }
    public string PostCode { get; set; }
    public string CountyCode { get; set; }
}

/// <summary>A deactivation request as the supply's request history shows it.</summary>
public class DeactivationRequest
{
    public int Id { get; set; }
    public string ContractId { get; set; }
    public string CustomerCode { get; set; }
    public DateTime Date { get; set; }
    public string Type { get; set; } = "Disattivazione fornitura";
    public string Status { get; set; } = "In lavorazione";
    public ContractDeactivationDTOIn Request { get; set; }
}

public partial class Store
{
    public Profiles Profiles { get; set; } = new();

    /// <summary>The profile data of a customer; with <paramref name="add"/>, added empty when missing.</summary>
    public CustomerProfile ProfileOf(Customer customer, bool add = false)
    {
        var profile = Profiles.Customers.FirstOrDefault(p => p.Code == customer.Code);
        if (profile is null && add)
            Profiles.Customers.Add(profile = new CustomerProfile { Code = customer.Code });
        return profile ?? new CustomerProfile { Code = customer.Code };
    }

    /// <summary>
    /// The SMS and e-mail services of a contract (and its green option and whether it can be deactivated), as the
    /// services card of the dashboard shows them: a contract missing from the data has both services not active.
    /// With <paramref name="add"/>, a missing contract is added to the data.
    /// </summary>
    public ContractProfile ServiceStateOf(string contractId, bool add = false)
    {
        var contract = Profiles.Contracts.FirstOrDefault(c => c.ContractId == contractId);
        if (contract is null && add)
            Profiles.Contracts.Add(contract = new ContractProfile { ContractId = contractId });
        return contract ?? new ContractProfile { ContractId = contractId };
    }

    /// <summary>The deactivation requests of a contract, newest first, as the supply's request history shows them.</summary>
    public IEnumerable<DeactivationRequest> DeactivationRequestsOf(string contractId) =>
        Profiles.DeactivationRequests.Where(r => r.ContractId == contractId).OrderByDescending(r => r.Date).ThenByDescending(r => r.Id);
}
