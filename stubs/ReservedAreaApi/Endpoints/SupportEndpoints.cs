// Stand-in for the supplier's reserved-area web API: the endpoints of this area.
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea.Contract;
using galneRix.Com.Models.DTO.ReservedArea.Notifications;
using ReservedAreaApi.Data;

namespace ReservedAreaApi.Endpoints;

public static class SupportEndpoints
{
    public const int MessageMaxLength = 500;

    public static void MapSupport(this RouteGroupBuilder api)
    {
        api.MapGet("support/customer-care/timetable", (Store store) => Api.Ok(store.Support.CustomerCareTimeTable));

        api.MapGet("support/customer-care/phone-numbers", (Store store) => Api.Ok(store.Support.CustomerCarePhoneNumbers));

        // FAQs visible in the app and/or on the web site, a page of `limit` of them (limit 0: all).
        api.MapGet("support/faqs", (Store store, bool? visibleInApp, bool? visibleInWeb, int? limit, int? page) =>
        {
            var faqs = store.Support.Faqs
                .Where(f => (visibleInApp != true || f.VisibleInApp) && (visibleInWeb != true || f.VisibleInWeb));
            var size = limit ?? 3;
            if (size > 0)
                faqs = faqs.Skip(size * (page ?? 0)).Take(size);
            return Api.Ok(faqs.Select(f => new FaqDTOOut { Title = f.Title, Text = f.Text, LinkText = f.LinkText, Link = f.Link ?? f.Document }).ToList());
        });

        api.MapGet("support/request-types", (Store store) => Api.Ok(store.Support.RequestTypes));

        api.MapGet("support/ticket-topics", (Store store) => Api.Ok(store.Support.Topics));

        // The attached file of a ticket: the address a ticket's FileUrl gives.
        api.MapGet("support/tickets/{code}/file/{fileName}", (string code, string fileName, Store store) =>
            store.Support.Tickets.FirstOrDefault(t => t.Code == code && t.FileName == fileName) is { FileContent: not null } ticket
                ? Results.File(Convert.FromBase64String(ticket.FileContent), "application/octet-stream", ticket.FileName)
                : Results.NotFound());

        var secured = api.Secured();

        // The customer's tickets, newest first, optionally of one supply and at most `limit` of them.
        secured.MapGet("support/tickets", (HttpContext http, Store store, string contractId, int? limit) =>
        {
            var customer = http.Customer();
            lock (store.Sync)
            {
                var tickets = store.Support.Tickets
                    .Where(t => t.CustomerCode == customer.Code && (contractId is null || t.ContractId == contractId))
                    .OrderByDescending(t => t.Date)
                    .Take(limit ?? int.MaxValue)
                    .Select(t => ToDTO(t, store, http.Request))
                    .ToList();
                return Api.Ok(tickets);
            }
        });

        // Opens a ticket; answers its code.
        secured.MapPost("support/tickets", (ERPTicketDTOIn request, HttpContext http, Store store) =>
        {
            var customer = http.Customer();
            var support = store.Support;
            if (!store.SuppliesOf(customer).Any(s => s.ContractId == request.ContractId))
                return Api.Fail<string>("Fornitura non trovata.");
            if (!support.RequestTypes.Any(r => r.Value == request.RequestType))
                return Api.Fail<string>("Tipologia di richiesta non valida.");
            if (!support.Topics.Any(r => r.Value == request.RequestTopic))
                return Api.Fail<string>("Argomento non valido.");
            if (string.IsNullOrWhiteSpace(request.Message))
                return Api.Fail<string>("Il messaggio è obbligatorio.");
            if (request.Message.Length > MessageMaxLength)
                return Api.Fail<string>($"Il messaggio non può superare i {MessageMaxLength} caratteri.");

            var hasFile = !string.IsNullOrEmpty(request.FileContent);
            if (hasFile && !support.AllowedAttachmentTypes.Contains(Path.GetExtension(request.FileName ?? "").ToLowerInvariant()))
                return Api.Fail<string>($"Sono ammessi solo file {string.Join(", ", support.AllowedAttachmentTypes)}.");
            if (hasFile && !IsBase64(request.FileContent))
                return Api.Fail<string>("Il file allegato non è leggibile.");

            lock (store.Sync)
            {
                var number = support.Tickets.Select(t => int.TryParse(t.Code[(t.Code.LastIndexOf('-') + 1)..], out var n) ? n : 0).DefaultIfEmpty().Max() + 1;
                var ticket = new Ticket
                {
                    Code = $"TCK-{number:0000}",
                    CustomerCode = customer.Code,
                    ContractId = request.ContractId,
                    RequestType = request.RequestType,
                    RequestTopic = request.RequestTopic,
                    State = "InGestione",
                    Date = DateTime.Now,
                    Message = request.Message,
                    FileName = hasFile ? Path.GetFileName(request.FileName) : null,
                    FileContent = hasFile ? request.FileContent : null
                };
                support.Tickets.Add(ticket);
                return Api.Ok(ticket.Code);
            }
        });
    }

    private static TicketDTOOut ToDTO(Ticket ticket, Store store, HttpRequest request)
    {
        var supply = store.Supplies.FirstOrDefault(s => s.ContractId == ticket.ContractId);
        return new TicketDTOOut
        {
            ContractType = supply?.Type,
            ContractId = ticket.ContractId,
            ContractName = supply is null ? null : Store.SupplyName(supply),
            PodPdr = supply?.PodPdr,
            TicketCode = ticket.Code,
            RequestType = store.Support.RequestTypes.FirstOrDefault(r => r.Value == ticket.RequestType)?.Text,
            RequestState = ticket.State,
            RequestTopic = store.Support.Topics.FirstOrDefault(r => r.Value == ticket.RequestTopic)?.Text,
            RequestDate = ticket.Date,
            Message = ticket.Message,
            FileUrl = ticket.FileContent is null ? null
                : $"{request.Scheme}://{request.Host}/api/support/tickets/{Uri.EscapeDataString(ticket.Code)}/file/{Uri.EscapeDataString(ticket.FileName)}"
        };
    }

    private static bool IsBase64(string content) => Convert.TryFromBase64String(content, new byte[content.Length], out _);
}
