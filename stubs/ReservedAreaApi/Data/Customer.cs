// Stand-in for the supplier's reserved-area web API: a customer with the credentials of the reserved area.
using galneRix.Com.Models.Enums.ReservedArea;

namespace ReservedAreaApi.Data;

public class Customer
{
    public string Code { get; set; }

    /// <summary>Tax code, or VAT number of a company.</summary>
    public string TaxCode { get; set; }

    public string Email { get; set; }

    /// <summary>Null for a customer registered through a social sign-in.</summary>
    public string Password { get; set; }

    public string CompleteName { get; set; }

    /// <summary>False until the customer has linked a supply to the reserved area.</summary>
    public bool ActiveUser { get; set; } = true;

    public ReservedAreaEnums.SubjectType SubjectType { get; set; }
    public string MobilePhone { get; set; }
    public bool MarketingConsent { get; set; }
    public bool ThirdPartyMarketingConsent { get; set; }

    /// <summary>Set by a password-reset request, cleared when the new password is set.</summary>
    public bool PasswordResetRequested { get; set; }
}

public partial class Store
{
    public Customer FindCustomerByEmail(string email) =>
        Customers.FirstOrDefault(c => string.Equals(c.Email, email?.Trim(), StringComparison.OrdinalIgnoreCase));
}
