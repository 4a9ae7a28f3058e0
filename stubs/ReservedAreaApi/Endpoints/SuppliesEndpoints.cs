// Stand-in for the supplier's reserved-area web API: the endpoints of this area. The customer's supplies, linking
// a supply by its POD/PDR, a supply's details with the requests made on it (and the documents they await; the
// deactivation requests are the profile area's), the dashboard's summaries of a supply (services, last bills,
// billed consumptions, notifications), the banners and the privacy consent.
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ERP.Customers;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.ReservedArea.Bills;
using galneRix.Com.Models.DTO.ReservedArea.Contract;
using galneRix.Com.Models.DTO.ReservedArea.Deactivation;
using galneRix.Com.Models.DTO.ReservedArea.Notifications;
using ReservedAreaApi.Data;

namespace ReservedAreaApi.Endpoints;

public static class SuppliesEndpoints
{
    private const string FornituraNonTrovata = "Fornitura non trovata";

    public const string TestoPrivacy = "Per offrirti un servizio sempre migliore ti chiediamo il consenso al trattamento dei tuoi dati per finalità di marketing e di profilazione.";

    public static void MapSupplies(this RouteGroupBuilder api)
    {
        var secured = api.Secured();

        secured.MapGet("supplies", (HttpContext http, Store store) =>
        {
            lock (store.Sync)
                return Api.Ok<IEnumerable<ContractBasicInfoDTOOut>>(store.SuppliesOf(http.Customer()).Select(ToDto).ToList());
        });

        // Links to the customer the supply with that POD/PDR, unless it is unknown or another customer's; the customer
        // is then an active user of the reserved area.
        secured.MapPost("supplies/link", (HttpContext http, Store store, PodPdrDTOIn request) =>
        {
            var customer = http.Customer();
            lock (store.Sync)
            {
                var podPdr = request?.PodPdr?.Trim();
                var supply = store.Supplies.FirstOrDefault(s => string.Equals(s.PodPdr, podPdr, StringComparison.OrdinalIgnoreCase));
                if (string.IsNullOrEmpty(podPdr) || supply is null)
                    return Api.Fail<ContractBasicInfoDTOOut>("Il POD/PDR inserito non corrisponde a nessuna fornitura.");
                if (supply.CustomerCode is not null && supply.CustomerCode != customer.Code)
                    return Api.Fail<ContractBasicInfoDTOOut>("La fornitura è già associata a un altro cliente.");
                supply.CustomerCode = customer.Code;
                customer.ActiveUser = true;
                return Api.Ok(ToDto(supply));
            }
        });

        secured.MapGet("supplies/{contractId}", (HttpContext http, Store store, string contractId) =>
        {
            lock (store.Sync)
            {
                if (store.FindSupply(http.Customer(), contractId) is not { } supply)
                    return Api.Fail<ContractAppDetailsDTOOut>(FornituraNonTrovata);
                return Api.Ok(new ContractAppDetailsDTOOut
                {
                    Contract = ToDto(supply),
                    OfferCode = supply.OfferCode,
                    ActivationDate = supply.ActivationDate,
                    BillSendingType = supply.BillSendingType,
                    BillSendingAddress = supply.BillSendingAddress,
                    PaymentStatus = supply.PaymentStatus,
                    PaymentMethod = supply.PaymentMethod,
                    Requests = store.SuppliesData.Requests.Where(r => r.ContractId == contractId).Select(r => new ContractRequestDTOOut
                    {
                        RequestId = r.RequestId,
                        ContractId = r.ContractId,
                        RequestDate = r.Date,
                        RequestType = r.Type,
                        RequestStatus = r.Status,
                        FormUrl = r.FormUrl,
                        DocumentsRequired = r.DocumentsRequired
                    }).Concat(store.DeactivationRequestsOf(contractId).Select(r => new ContractRequestDTOOut
                    {
                        RequestId = $"DIS-{r.Id}",
                        ContractId = r.ContractId,
                        RequestDate = r.Date,
                        RequestType = r.Type,
                        RequestStatus = r.Status
                    })).OrderByDescending(r => r.RequestDate).ToList()
                });
            }
        });

        // The identity document and the signed form of a request that awaits them.
        secured.MapPost("supplies/{contractId}/requests/{requestId}/documents", (HttpContext http, Store store, string contractId, string requestId, ContractDeactivationFilesDTOIn files) =>
        {
            lock (store.Sync)
            {
                var request = store.FindSupply(http.Customer(), contractId) is null ? null
                    : store.SuppliesData.Requests.FirstOrDefault(r => r.ContractId == contractId && r.RequestId == requestId);
                if (request is null)
                    return Api.Fail<bool>("Richiesta non trovata");
                if (!request.DocumentsRequired)
                    return Api.Fail<bool>("La richiesta non attende documenti.");
                if (string.IsNullOrEmpty(files?.IdentityDocumentFileBase64String) || string.IsNullOrEmpty(files.SignedRequestDocumentFileBase64String))
                    return Api.Fail<bool>("Allega il documento di identità e il modulo firmato.");
                request.IdentityDocument = files.IdentityDocumentFileBase64String;
                request.IdentityDocumentExtension = files.IdentityDocumentFileExtension;
                request.SignedForm = files.SignedRequestDocumentFileBase64String;
                request.SignedFormExtension = files.SignedRequestDocumentFileExtension;
                request.DocumentsRequired = false;
                request.Status = "Documenti ricevuti";
                return Api.Ok(true);
            }
        });

        // The SMS and e-mail services (the profile area's) and the bank domiciliation; they can be changed on an
        // active supply while none of them is being activated.
        secured.MapGet("supplies/{contractId}/services", (HttpContext http, Store store, string contractId) =>
        {
            lock (store.Sync)
            {
                if (store.FindSupply(http.Customer(), contractId) is not { } supply)
                    return Api.Fail<ERPServicesStatus>(FornituraNonTrovata);
                var services = store.ServiceStateOf(contractId);
                var bank = store.SuppliesData.Services.FirstOrDefault(s => s.ContractId == contractId)?.BankDomiciliation ?? "NonAttivo";
                var states = new[] { services.Email.Status, services.Sms.Status, bank };
                return Api.Ok(new ERPServicesStatus
                {
                    ContractId = contractId,
                    EmailBillStatus = services.Email.Status,
                    SmsStatus = services.Sms.Status,
                    BankDomiciliationStatus = bank,
                    ServicesEditable = supply.IsActive && !states.Contains("InAttivazione")
                });
            }
        });

        // The supply's last bills (the bills area's), latest period first.
        secured.MapGet("supplies/{contractId}/bills", (HttpContext http, Store store, string contractId, int? limit) =>
        {
            lock (store.Sync)
            {
                if (store.FindSupply(http.Customer(), contractId) is null)
                    return Api.Fail<IEnumerable<BillVeryBasicInfoDTOOut>>(FornituraNonTrovata);
                return Api.Ok<IEnumerable<BillVeryBasicInfoDTOOut>>(store.Bills
                    .Where(b => b.ContractId == contractId)
                    .OrderByDescending(b => b.PeriodTo)
                    .Take(limit ?? 3)
                    .Select(b => new BillVeryBasicInfoDTOOut
                    {
                        BillId = b.BillId,
                        ContractId = b.ContractId,
                        PeriodFrom = b.PeriodFrom,
                        PeriodTo = b.PeriodTo,
                        ExpiringDate = b.ExpiringDate,
                        Amount = b.Amount,
                        Paid = b.Paid
                    }).ToList());
            }
        });

        // The last billed periods, oldest first.
        secured.MapGet("supplies/{contractId}/consumptions", (HttpContext http, Store store, string contractId, int? limit) =>
        {
            lock (store.Sync)
            {
                if (store.FindSupply(http.Customer(), contractId) is not { } supply)
                    return Api.Fail<ConsumptionDataDTOOut>(FornituraNonTrovata);
                return Api.Ok(new ConsumptionDataDTOOut
                {
                    ContractId = contractId,
                    ContractType = supply.Type,
                    Periods = store.SuppliesData.Consumptions
                        .Where(c => c.ContractId == contractId)
                        .OrderByDescending(c => c.PeriodTo)
                        .Take(limit ?? 6)
                        .OrderBy(c => c.PeriodTo)
                        .Select(c => new ConsumptionPeriodDTOOut { PeriodFrom = c.PeriodFrom, PeriodTo = c.PeriodTo, Smc = c.Smc, F1 = c.F1, F2 = c.F2, F3 = c.F3 })
                        .ToList()
                });
            }
        });

        // The supply's notifications, latest first.
        secured.MapGet("supplies/{contractId}/notifications", (HttpContext http, Store store, string contractId) =>
        {
            lock (store.Sync)
            {
                if (store.FindSupply(http.Customer(), contractId) is null)
                    return Api.Fail<IEnumerable<NotificationBasicInfoDTOOut>>(FornituraNonTrovata);
                return Api.Ok<IEnumerable<NotificationBasicInfoDTOOut>>(store.SuppliesData.Notifications
                    .Where(n => n.ContractId == contractId)
                    .OrderByDescending(n => n.Date)
                    .Select(n => new NotificationBasicInfoDTOOut { NotificationId = n.Id, Title = n.Title, Text = n.Text, Date = n.Date })
                    .ToList());
            }
        });

        // The banners of a supply and those for every customer; without a supply, only the latter.
        secured.MapGet("banners", (Store store, string contractId, string position) =>
        {
            lock (store.Sync)
                return Api.Ok<IEnumerable<AdvertisingBannerDTOOut>>(store.SuppliesData.Banners
                    .Where(b => b.ContractId is null || (contractId is not null && b.ContractId == contractId))
                    .Where(b => position is null || string.Equals(b.Position, position, StringComparison.OrdinalIgnoreCase))
                    .Select(b => new AdvertisingBannerDTOOut
                    {
                        Title = b.Title,
                        Text = b.Text,
                        SubText = b.SubText,
                        Link = b.Link,
                        InternalLink = b.InternalLink,
                        TextColor = b.TextColor,
                        IsLilac = b.IsLilac,
                        ShowLogo = b.ShowLogo,
                        Position = b.Position
                    }).ToList());
        });

        secured.MapGet("privacy", (HttpContext http, Store store) =>
        {
            lock (store.Sync)
            {
                var consent = store.SuppliesData.PrivacyConsents.FirstOrDefault(p => p.CustomerCode == http.Customer().Code);
                return Api.Ok(new CustomerPrivacyStatusDTOOut
                {
                    MarketingPrivacy = consent?.Marketing,
                    ThirdPartyMarketingPrivacy = consent?.ThirdPartyMarketing,
                    ProfilingPrivacy = consent?.Profiling,
                    PrivacyText = TestoPrivacy
                });
            }
        });

        // Records the customer's answers; each must be given.
        secured.MapPost("privacy", (HttpContext http, Store store, CustomerPrivacyStatusDTOOut answers) =>
        {
            var customer = http.Customer();
            if (answers?.MarketingPrivacy is null || answers.ThirdPartyMarketingPrivacy is null || answers.ProfilingPrivacy is null)
                return Api.Fail<bool>("Indica tutti i consensi.");
            lock (store.Sync)
            {
                var consent = store.SuppliesData.PrivacyConsents.FirstOrDefault(p => p.CustomerCode == customer.Code);
                if (consent is null)
                    store.SuppliesData.PrivacyConsents.Add(consent = new PrivacyConsent { CustomerCode = customer.Code });
                consent.Marketing = answers.MarketingPrivacy;
                consent.ThirdPartyMarketing = answers.ThirdPartyMarketingPrivacy;
                consent.Profiling = answers.ProfilingPrivacy;
                return Api.Ok(true);
            }
        });
    }

    private static ContractBasicInfoDTOOut ToDto(Supply supply) => new()
    {
        ContractId = supply.ContractId,
        ContractName = supply.Name,
        PodPdr = supply.PodPdr,
        ContractType = supply.Type,
        SupplyAddress = supply.Address,
        ContractStatus = supply.Status,
        IsActive = supply.IsActive,
        OfferName = supply.OfferName
    };
}
