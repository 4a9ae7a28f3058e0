// Stand-in for the supplier's reserved-area web API: authentication of the reserved area's users.
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.ReservedArea.Authentication;
using galneRix.Com.Models.DTO.ReservedArea.CWH;
using ReservedAreaApi.Data;

namespace ReservedAreaApi.Endpoints;

public static class AuthEndpoints
{
    /// <summary>The supplier's web pages that the app opens for its reserved area and its offers.</summary>
    public const string ReservedAreaUrl = "https://www.customer-portal.example/area-riservata";
    public const string OffersUrl = "https://www.customer-portal.example/offerte";

    public static void MapAuth(this RouteGroupBuilder api)
    {
        // New tokens for a refresh token; the old refresh token is used up.
        api.MapPost("auth/refresh", (SocialAuthenticationDTOOut request, Store store) =>
            store.Refresh(request.RefreshToken) is { } tokens
                ? Api.Ok(new SocialAuthenticationDTOOut { Token = tokens.Token, RefreshToken = tokens.RefreshToken })
                : Results.Unauthorized());

        // Email and password: a session for the customer they belong to.
        api.MapPost("auth/login", (LoginProceedDTOIn request, Store store) =>
            store.FindCustomerByEmail(request.Email) is { } customer && !string.IsNullOrEmpty(request.Password) && customer.Password == request.Password
                ? Api.Ok(Session(store, customer))
                : Api.Fail<SocialAuthenticationDTOOut>("Email o password non corretti."));

        // A social sign-in answered with tokens: a session with the customer's data.
        api.Secured().MapPost("auth/social", (HttpContext http, Store store) => Api.Ok(Session(store, http.Customer())));

        // Sign in with Apple answers the email it verified: a session for the customer with that email, if any.
        api.MapPost("auth/apple", (SocialAuthenticationDTOOut request, Store store) =>
            Api.Ok(store.FindCustomerByEmail(request.Email) is { } customer
                ? Session(store, customer)
                : new SocialAuthenticationDTOOut { IsRegistered = false, Email = request.Email, AuthWithSocial = true, SocialClientId = request.SocialClientId }));

        // A new customer of the reserved area; it is active once it links a supply.
        api.MapPost("auth/register", (ReservedAreaUserDTOOut request, Store store) =>
        {
            if (string.IsNullOrWhiteSpace(request.Username) || string.IsNullOrWhiteSpace(request.FiscalCode ?? request.VAT))
                return Api.Fail<bool>("Dati di registrazione incompleti.");
            if (!request.PrivacyFlag)
                return Api.Fail<bool>("Il consenso al trattamento dei dati è obbligatorio.");

            lock (store.Sync)
            {
                if (store.FindCustomerByEmail(request.Username) is not null)
                    return Api.Fail<bool>("Esiste già un utente registrato con questa email.");

                store.Customers.Add(new Customer
                {
                    Code = $"C{store.Customers.Count + 1:000}",
                    TaxCode = request.FiscalCode ?? request.VAT,
                    Email = request.Username.Trim(),
                    Password = request.Password,
                    CompleteName = request.CompleteName.Trim().ToUpperInvariant(),
                    ActiveUser = false,
                    SubjectType = request.SubjectType,
                    MobilePhone = request.MobilePhone,
                    MarketingConsent = request.CompanyPrivacyFlag,
                    ThirdPartyMarketingConsent = request.ThirdPartyPrivacyFlag
                });
            }
            return Api.Ok(true);
        });

        // A password-reset request for the account with this email.
        api.MapPost("auth/password-reset/request", (LoginProceedDTOIn request, Store store) =>
        {
            lock (store.Sync)
            {
                if (store.FindCustomerByEmail(request.Email) is not { } customer)
                    return Api.Fail<bool>("Non esiste un utente registrato con questa email.");
                customer.PasswordResetRequested = true;
            }
            return Api.Ok(true);
        });

        // The new password of an account whose reset was requested.
        api.MapPost("auth/password-reset", (LoginProceedDTOIn request, Store store) =>
        {
            lock (store.Sync)
            {
                if (store.FindCustomerByEmail(request.Email) is not { PasswordResetRequested: true } customer)
                    return Api.Fail<bool>("Nessuna richiesta di reimpostazione della password per questa email.");
                if (string.IsNullOrEmpty(request.Password))
                    return Api.Fail<bool>("La nuova password è obbligatoria.");
                customer.Password = request.Password;
                customer.PasswordResetRequested = false;
            }
            return Api.Ok(true);
        });
    }

    /// <summary>New tokens and what the app keeps of the customer.</summary>
    private static SocialAuthenticationDTOOut Session(Store store, Customer customer)
    {
        var (token, refreshToken) = store.IssueTokens(customer);
        return new SocialAuthenticationDTOOut
        {
            Token = token,
            RefreshToken = refreshToken,
            IsRegistered = true,
            Email = customer.Email,
            ActiveUser = customer.ActiveUser,
            CompleteName = customer.CompleteName,
            HasSupplies = store.SuppliesOf(customer).Any(),
            ReservedAreaUrl = ReservedAreaUrl,
            OffersUrl = OffersUrl
        };
    }
}
