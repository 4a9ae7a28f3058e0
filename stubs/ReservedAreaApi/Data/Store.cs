// Stand-in for the supplier's reserved-area web API: the data it works on, kept in memory and seeded from seed.json.
// Each area of the API adds its own sections to this partial class, in a file of its own beside this one.
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ReservedAreaApi.Data;

public partial class Store
{
    private readonly ConcurrentDictionary<string, (string CustomerCode, DateTime Expires)> tokens = new();
    private readonly ConcurrentDictionary<string, string> refreshTokens = new();

    public List<Customer> Customers { get; set; } = new();

    /// <summary>How long an access token lasts.</summary>
    [JsonIgnore]
    public TimeSpan TokenLifetime { get; set; } = TimeSpan.FromMinutes(30);

    /// <summary>Serializes the work of the endpoints on the data.</summary>
    [JsonIgnore]
    public object Sync { get; } = new();

    public static Store Load()
    {
        using var stream = typeof(Store).Assembly.GetManifestResourceStream("seed.json");
        return JsonSerializer.Deserialize<Store>(stream, ReservedAreaServer.Json);
    }

    public Customer FindCustomer(string code) => Customers.FirstOrDefault(c => c.Code == code);

    /// <summary>A new access token and refresh token for the customer.</summary>
    public (string Token, string RefreshToken) IssueTokens(Customer customer)
    {
        var token = Guid.NewGuid().ToString("N");
        var refreshToken = Guid.NewGuid().ToString("N");
        tokens[token] = (customer.Code, DateTime.UtcNow + TokenLifetime);
        refreshTokens[refreshToken] = customer.Code;
        return (token, refreshToken);
    }

    /// <summary>New tokens for a refresh token, which is used up; null when it is unknown.</summary>
    public (string Token, string RefreshToken)? Refresh(string refreshToken)
    {
        if (refreshToken is null || !refreshTokens.TryRemove(refreshToken, out var code) || FindCustomer(code) is not { } customer)
            return null;
        return IssueTokens(customer);
    }

    /// <summary>The customer whose valid token the request carries, else null.</summary>
    public Customer CustomerOf(string token) =>
        token is not null && tokens.TryGetValue(token, out var t) && t.Expires > DateTime.UtcNow ? FindCustomer(t.CustomerCode) : null;

    /// <summary>Makes every access token issued so far expire, as time would.</summary>
    public void ExpireTokens()
    {
        foreach (var key in tokens.Keys)
            tokens[key] = (tokens[key].CustomerCode, DateTime.MinValue);
    }
}
