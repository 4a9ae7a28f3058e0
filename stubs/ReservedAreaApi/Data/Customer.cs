// Stand-in for the supplier's reserved-area web API: a customer with the credentials of the reserved area.
namespace ReservedAreaApi.Data;

public class Customer
{
    public string Code { get; set; }
    public string TaxCode { get; set; }
    public string Email { get; set; }
    public string Password { get; set; }
    public string CompleteName { get; set; }
    public bool ActiveUser { get; set; } = true;
}
