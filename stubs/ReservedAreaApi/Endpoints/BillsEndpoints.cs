// Stand-in for the supplier's reserved-area web API: the endpoints of this area. The payment gateways (Nexi,
// PagoPA) are answered here too: a payment gets a page of this server and this server's return address, and its
// result is the one the return address carries (esito=OK, KO, ANNULLO); nothing is paid otherwise.
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea.Bills;
using galneRix.Com.Models.DTO.ReservedArea.PagoPa;
using ReservedAreaApi.Data;

namespace ReservedAreaApi.Endpoints;

public static class BillsEndpoints
{
    public static void MapBills(this RouteGroupBuilder api)
    {
        var secured = api.Secured();

        // The bills of the customer's supplies that match the filters, latest due date first, a page at a time.
        secured.MapGet("bills", (HttpContext http, Store store, string billId, string contractId, bool? paid,
            DateTime? expiringDateFrom, DateTime? expiringDateTo, int? limit, int? page) =>
        {
            lock (store.Sync)
            {
                var bills = store.BillsOf(http.Customer())
                    .Where(b => string.IsNullOrWhiteSpace(billId) || string.Equals(b.BillId, billId.Trim(), StringComparison.OrdinalIgnoreCase))
                    .Where(b => string.IsNullOrWhiteSpace(contractId) || b.ContractId == contractId)
                    .Where(b => paid is null || b.Paid == paid)
                    .Where(b => expiringDateFrom is null || b.ExpiringDate.Date >= expiringDateFrom.Value.Date)
                    .Where(b => expiringDateTo is null || b.ExpiringDate.Date <= expiringDateTo.Value.Date)
                    .OrderByDescending(b => b.ExpiringDate)
                    .Skip((page ?? 0) * (limit ?? 8))
                    .Take(limit ?? 8)
                    .Select(b => ToDto(store, b))
                    .ToList();
                return Api.Ok<IEnumerable<BillBasicInfoDTOOut>>(bills);
            }
        });

        secured.MapGet("bills/{billId}/movements", (HttpContext http, Store store, string billId) =>
        {
            lock (store.Sync)
            {
                if (store.FindBill(http.Customer(), billId) is not { } bill)
                    return Api.Fail<IEnumerable<ERPBillMovementDTOOut>>("Bolletta non trovata");
                return Api.Ok<IEnumerable<ERPBillMovementDTOOut>>(bill.Movements.Select(m => new ERPBillMovementDTOOut
                {
                    MovementNumber = m.MovementNumber,
                    DocumentId = m.DocumentId,
                    Amount = m.Amount,
                    ExpiringDate = m.ExpiringDate,
                    Paid = m.Paid
                }).ToList());
            }
        });

        secured.MapGet("bills/{billId}/installments", (HttpContext http, Store store, string billId) =>
        {
            lock (store.Sync)
            {
                if (store.FindBill(http.Customer(), billId) is not { } bill)
                    return Api.Fail<BillInstallmentsDTOOut>("Bolletta non trovata");
                return Api.Ok(new BillInstallmentsDTOOut
                {
                    BillId = bill.BillId,
                    Installments = bill.Installments.OrderBy(i => i.Number).Select(i => new BillInstallmentDTOOut
                    {
                        InstallmentId = $"{bill.BillId}/{i.Number}",
                        Number = i.Number,
                        Amount = i.Amount,
                        ExpiringDate = i.ExpiringDate,
                        Paid = i.Paid
                    }).ToList()
                });
            }
        });

        // A payment of a movement on Nexi: the address of the gateway's page and the address it returns to.
        secured.MapPost("bills/{billId}/movements/{movementNumber:int}/nexi", (HttpContext http, Store store, string billId, int movementNumber) =>
        {
            var payment = StartPayment(http, store, billId, movementNumber, "NEXI", out var error);
            return payment is null
                ? Api.Fail<NexiTransactionDTOOut>(error)
                : Api.Ok(new NexiTransactionDTOOut { TransactionId = payment.TransactionId, PaymentUrl = PageUrl(http, payment), ReturnUrl = ReturnUrl(http) });
        });

        // A payment of a movement on PagoPA: the address of the gateway's page.
        secured.MapPost("bills/{billId}/movements/{movementNumber:int}/pagopa", (HttpContext http, Store store, string billId, int movementNumber) =>
        {
            var payment = StartPayment(http, store, billId, movementNumber, "PAGOPA", out var error);
            return payment is null
                ? Api.Fail<PagoPaResponseDTOOut>(error)
                : Api.Ok(new PagoPaResponseDTOOut { TransactionId = payment.TransactionId, PaymentUrl = PageUrl(http, payment) });
        });

        // The result of a payment, as the gateway's return address gave it: only "OK" pays the movement.
        secured.MapPost("payments/{transactionId}/result", (HttpContext http, Store store, string transactionId, string esito) =>
        {
            lock (store.Sync)
            {
                var payment = store.Payments.FirstOrDefault(p => p.TransactionId == transactionId && p.CustomerCode == http.Customer().Code);
                if (payment is null)
                    return Api.Fail<bool>("Pagamento non trovato");
                if (payment.Result is not null)
                    return Api.Fail<bool>("Pagamento già concluso");

                payment.Result = string.IsNullOrWhiteSpace(esito) ? "KO" : esito.Trim().ToUpperInvariant();
                if (payment.Result == "OK")
                    store.FindBill(http.Customer(), payment.BillId).Movements.First(m => m.MovementNumber == payment.MovementNumber).Paid = true;
                return Api.Ok(true);
            }
        });

        // The gateway's page, as a web view shows it: links to the return address with each result.
        api.MapGet("payments/{transactionId}", (HttpContext http, string transactionId) =>
        {
            // Unlike the real Nexi and PagoPA pages, which take the payer's card or payment
            // details, this page asks for nothing and only links to the return address with esito
            // set to OK or KO; ANNULLO is never offered here.
            var ritorno = $"{ReturnUrl(http)}?esito={{0}}&transactionId={Uri.EscapeDataString(transactionId)}";
            return Results.Content(
                $"<html><body><a href=\"{string.Format(ritorno, "OK")}\">Paga</a> <a href=\"{string.Format(ritorno, "KO")}\">Rifiuta</a></body></html>",
                "text/html");
        });

        api.MapGet("payments/return", (string esito) => Results.Content($"<html><body>Esito: {System.Net.WebUtility.HtmlEncode(esito)}</body></html>", "text/html"));
    }

    private static BillBasicInfoDTOOut ToDto(Store store, Bill bill) => new()
    {
        BillId = bill.BillId,
        ContractId = bill.ContractId,
        SupplyAddress = store.Supplies.FirstOrDefault(s => s.ContractId == bill.ContractId)?.Address,
        BillingDate = bill.BillingDate,
        ExpiringDate = bill.ExpiringDate,
        PeriodFrom = bill.PeriodFrom,
        PeriodTo = bill.PeriodTo,
        Amount = bill.Amount,
        Paid = bill.Paid,
        HasInstallments = bill.Installments.Count > 0,
        PaymentMethods = bill.PaymentMethods
    };

    private static Payment StartPayment(HttpContext http, Store store, string billId, int movementNumber, string gateway, out string error)
    {
        lock (store.Sync)
        {
            var customer = http.Customer();
            var bill = store.FindBill(customer, billId);
            var movement = bill?.Movements.FirstOrDefault(m => m.MovementNumber == movementNumber);
            error = bill is null ? "Bolletta non trovata"
                : movement is null ? "Movimento non trovato"
                : movement.Amount <= 0 || movement.Paid ? "Nessun importo da pagare"
                : !bill.PaymentMethods.Contains(gateway) ? "Metodo di pagamento non disponibile per questa bolletta"
                : null;
            if (error is not null)
                return null;

            var payment = new Payment
            {
                TransactionId = Guid.NewGuid().ToString("N"),
                CustomerCode = customer.Code,
                BillId = bill.BillId,
                MovementNumber = movementNumber,
                Gateway = gateway
            };
            store.Payments.Add(payment);
            return payment;
        }
    }

    private static string BaseUrl(HttpContext http) => $"{http.Request.Scheme}://{http.Request.Host}/api/";

    private static string PageUrl(HttpContext http, Payment payment) => $"{BaseUrl(http)}payments/{payment.TransactionId}";

    private static string ReturnUrl(HttpContext http) => $"{BaseUrl(http)}payments/return";
}
