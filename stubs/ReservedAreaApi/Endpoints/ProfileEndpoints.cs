// Stand-in for the supplier's reserved-area web API: the endpoints of this area: the customer's profile, picture,
// mobile number and password; the SMS and e-mail services, green score and deactivation of a contract; products,
// loyalty club and geography lists.
using System.Text.RegularExpressions;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP.Customers;
using galneRix.Com.Models.DTO.ReservedArea.Contract;
using galneRix.Com.Models.DTO.ReservedArea.Deactivation;
using galneRix.Com.Models.DTO.ReservedArea.Geography;
using galneRix.Com.Models.DTO.ReservedArea.Loyalty;
using galneRix.Com.Models.DTO.ReservedArea.Offer;
using galneRix.Com.Models.DTO.ReservedArea.Product;
using Microsoft.AspNetCore.Mvc;
using ReservedAreaApi.Data;

namespace ReservedAreaApi.Endpoints;

public static class ProfileEndpoints
{
    private const string Italia = "IT";

    public static void MapProfile(this RouteGroupBuilder api)
    {
        var secured = api.Secured();

        // Profile
        secured.MapGet("customer/profile", (HttpContext http, Store store) =>
        {
            var customer = http.Customer();
            lock (store.Sync)
                return Api.Ok(new CustomerProfileDTOOut
                {
                    Code = customer.Code,
                    CompleteName = customer.CompleteName,
                    TaxCode = customer.TaxCode,
                    Email = customer.Email,
                    MobilePhone = store.ProfileOf(customer).MobilePhone
                });
        });

        secured.MapGet("customer/profile/picture", (HttpContext http, Store store) =>
        {
            lock (store.Sync)
                return Api.Ok(store.ProfileOf(http.Customer()).Picture);
        });

        secured.MapPut("customer/profile/picture", (HttpContext http, Store store, [FromBody] string picture) =>
        {
            if (string.IsNullOrWhiteSpace(picture) || !Convert.TryFromBase64String(picture, new byte[picture.Length], out _))
                return Api.Fail<bool>("L'immagine non è valida.");
            lock (store.Sync)
                store.ProfileOf(http.Customer(), add: true).Picture = picture;
            return Api.Ok(true);
        });

        secured.MapDelete("customer/profile/picture", (HttpContext http, Store store) =>
        {
            lock (store.Sync)
                store.ProfileOf(http.Customer(), add: true).Picture = null;
            return Api.Ok(true);
        });

        secured.MapPut("customer/profile/mobile", (HttpContext http, Store store, [FromBody] string number) =>
        {
            if (!IsMobileNumber(number))
                return Api.Fail<bool>("Il numero di cellulare non è valido.");
            lock (store.Sync)
                store.ProfileOf(http.Customer(), add: true).MobilePhone = number;
            return Api.Ok(true);
        });

        secured.MapPut("customer/profile/password", (HttpContext http, Store store, [FromBody] string password) =>
        {
            if (password is null || password.Length < 8 || !password.Any(char.IsDigit) || !password.Any(char.IsUpper)
                || !password.Any(char.IsLower) || !Regex.IsMatch(password, "[@$!%_*?.&]"))
                return Api.Fail<bool>("La password non rispetta i criteri richiesti.");
            lock (store.Sync)
                http.Customer().Password = password;
            return Api.Ok(true);
        });

        // Contract services, green score, deactivation
        secured.MapPost("contracts/services", (HttpContext http, Store store, ServiceUpdateDTOIn request) =>
        {
            var customer = http.Customer();
            lock (store.Sync)
            {
                if (!OwnsContract(store, customer, request.ContractId))
                    return Api.Fail<bool>("Fornitura non trovata.");
                var contract = store.ServiceStateOf(request.ContractId, add: true);
                switch (request.ServiceType)
                {
                    case "SMS":
                        if (!IsMobileNumber(request.PhoneNumber))
                            return Api.Fail<bool>("Il numero di cellulare non è valido.");
                        if (!store.Profiles.PhonePrefixes.Any(p => p.Value == request.PhonePrefix))
                            return Api.Fail<bool>("Il prefisso non è valido.");
                        contract.Sms = new ServiceState { Status = "Attivo", Prefix = request.PhonePrefix, Number = request.PhoneNumber, Updated = DateTime.Now };
                        return Api.Ok(true);
                    case "EMAIL":
                        if (request.Email is null || !Regex.IsMatch(request.Email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
                            return Api.Fail<bool>("L'indirizzo e-mail non è valido.");
                        contract.Email = new ServiceState { Status = "Attivo", Address = request.Email, Updated = DateTime.Now };
                        return Api.Ok(true);
                    default:
                        return Api.Fail<bool>("Servizio sconosciuto.");
                }
            }
        });

        secured.MapGet("contracts/{contractId}/green-score", (string contractId, HttpContext http, Store store) =>
        {
            lock (store.Sync)
            {
                if (!OwnsContract(store, http.Customer(), contractId))
                    return Api.Fail<ContractGreenScoreInfoDTOOut>("Fornitura non trovata.");
                return Api.Ok(GreenScore(store, contractId));
            }
        });

        secured.MapGet("contracts/{contractId}/can-be-deactivated", (string contractId, HttpContext http, Store store) =>
        {
            lock (store.Sync)
            {
                if (!OwnsContract(store, http.Customer(), contractId))
                    return Api.Fail<bool?>("Fornitura non trovata.");
                return Api.Ok<bool?>(store.ServiceStateOf(contractId).CanBeDeactivated);
            }
        });

        secured.MapPost("contracts/deactivation", (HttpContext http, Store store, ContractDeactivationDTOIn request) =>
        {
            var customer = http.Customer();
            lock (store.Sync)
            {
                if (!OwnsContract(store, customer, request.ContractId))
                    return Api.Fail<bool>("Fornitura non trovata.");
                if (!store.ServiceStateOf(request.ContractId).CanBeDeactivated)
                    return Api.Fail<bool>("La fornitura non può essere disattivata.");
                if (request.IsUserHeir && !HeirDataComplete(request))
                    return Api.Fail<bool>("I dati dell'erede sono incompleti.");
                var requests = store.Profiles.DeactivationRequests;
                requests.Add(new DeactivationRequest
                {
                    Id = requests.Count == 0 ? 1 : requests.Max(r => r.Id) + 1,
                    ContractId = request.ContractId,
                    CustomerCode = customer.Code,
                    Date = DateTime.Now,
                    Request = request
                });
                return Api.Ok(true);
            }
        });

        // Products
        secured.MapGet("products", (HttpContext http, Store store) =>
        {
            var code = http.Customer().Code;
            lock (store.Sync)
                return Api.Ok(store.Profiles.Products.Where(p => p.CustomerCode == code).Select(p => new ProductDTOOut
                {
                    Id = p.Id,
                    Name = p.Name,
                    Type = p.Type,
                    MonthlyInstallment = p.MonthlyInstallment,
                    NextMaintenanceDate = p.Maintenances.Where(m => !m.Done && m.Date >= DateTime.Today).OrderBy(m => m.Date).Select(m => (DateTime?)m.Date).FirstOrDefault()
                }).ToList());
        });

        secured.MapGet("products/{productId}", (string productId, HttpContext http, Store store) =>
        {
            var code = http.Customer().Code;
            lock (store.Sync)
            {
                var product = store.Profiles.Products.FirstOrDefault(p => p.Id == productId && p.CustomerCode == code);
                if (product is null)
                    return Api.Fail<ProductDetailDTOOut>("Prodotto non trovato.");
                return Api.Ok(new ProductDetailDTOOut
                {
                    Id = product.Id,
                    Name = product.Name,
                    Type = product.Type,
                    MonthlyInstallment = product.MonthlyInstallment,
                    MaintenancePeriods = product.Maintenances.OrderByDescending(m => m.Date).Select(m => new ProductDetailDTOOut.MaintenancePeriod
                    {
                        Date = m.Date,
                        Status = m.Done ? "Eseguita" : m.Date < DateTime.Today ? "NonEseguita" : "ProssimaManutenzione"
                    }).ToList()
                });
            }
        });

        // Loyalty club: a new token for the customer and the link that opens the club with it
        secured.MapPost("loyalty/token", (HttpContext http, Store store) =>
        {
            var token = Guid.NewGuid().ToString("N");
            lock (store.Sync)
            {
                store.Profiles.Loyalty.Tokens[token] = http.Customer().Code;
                return Api.Ok(new LoyaltyTokenDTOOut { Token = token, Url = $"{store.Profiles.Loyalty.Url}?token={token}" });
            }
        });

        // Geography
        secured.MapGet("geography/phone-prefixes", (Store store) => Api.Ok(store.Profiles.PhonePrefixes));
        secured.MapGet("geography/countries", (Store store) => Api.Ok(store.Profiles.Countries));
        secured.MapGet("geography/countries/{countryCode}/counties", (string countryCode, Store store) =>
            Api.Ok(store.Profiles.Counties.Where(c => c.CountryCode == countryCode)
                .Select(c => new galneRix.Com.Models.DTO.ReservedArea.SelectOptionResponseDTOOut { Value = c.Code, Text = c.Name }).ToList()));
        secured.MapGet("geography/cities", (string countyCode, Store store) =>
            Api.Ok(store.Profiles.Towns.Where(t => countyCode is null || t.CountyCode == countyCode)
                .Select(t => new CityDTOOut { Istat = t.Istat, Name = t.Name, PostCode = t.PostCode, CountyCode = t.CountyCode }).ToList()));
        secured.MapGet("geography/street-types", (Store store) => Api.Ok(store.Profiles.StreetTypes));
    }

    private static bool OwnsContract(Store store, Customer customer, string contractId) =>
        store.SuppliesOf(customer).Any(s => s.ContractId == contractId);

    private static bool IsMobileNumber(string number) => number is not null && Regex.IsMatch(number, "^[0-9]{6,15}$");

    private static bool HeirDataComplete(ContractDeactivationDTOIn r)
    {
        bool Given(string value) => !string.IsNullOrWhiteSpace(value);
        var residence = r.HeirResidenceNation == Italia
            ? Given(r.HeirResidenceCounty) && Given(r.HeirResidenceCity)
            : Given(r.HeirResidenceNation) && Given(r.HeirResidenceNonItalianCity);
        return Given(r.HeirBirthCity) && r.HeirBirthDate is not null && Given(r.HeirSex) && residence
            && Given(r.HeirResidenceStreetType) && Given(r.HeirResidenceStreetName) && Given(r.HeirResidenceStreetNumber);
    }

    // Points of the active services (e-mail bill, SMS notices, green energy option); a leaf each 20 points.
    private static ContractGreenScoreInfoDTOOut GreenScore(Store store, string contractId)
    {
        var contract = store.ServiceStateOf(contractId);
        bool Active(string code) => code switch
        {
            "EMAIL" => contract.Email.Status == "Attivo",
            "SMS" => contract.Sms.Status == "Attivo",
            "GREEN" => contract.GreenOption,
            _ => false
        };
        var services = store.Profiles.GreenServices.Select(s => new ContractGreenScoreInfoDTOOut.GreenScoreService
        {
            Code = s.Code, Description = s.Description, Points = s.Points, Active = Active(s.Code)
        }).ToList();
        var score = Math.Min(100, services.Where(s => s.Active).Sum(s => s.Points));
        var leaves = score / 20;
        var level = store.Profiles.GreenLevels.FirstOrDefault(l => l.Leaves == leaves);
        return new ContractGreenScoreInfoDTOOut
        {
            ContractId = contractId,
            Score = score,
            Leaves = leaves,
            Title = level?.Title,
            Text = level?.Text,
            Services = services,
            Initiatives = store.Profiles.Initiatives.Select(i => new ContractGreenScoreInfoDTOOut.GreenInitiative
            {
                Title = i.Title, Text = i.Text, Link = i.Link, Image = i.Image, TextColor = i.TextColor
            }).ToList()
        };
    }
}
