/*
 * Wraps the reserved-area support endpoints. Each method is a one-line call to the inherited Get
 * or Post helper with a relative "support/..." path. The server's ResponseDTOOut envelope comes
 * back as is, so the caller checks Success and shows Message. The FAQ call always asks for page 0,
 * for the app and not the web.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea;
using galneRix.Com.Models.DTO.ReservedArea.Contract;
using galneRix.Com.Models.DTO.ReservedArea.Notifications;

namespace APP_LORLEVEX_3.Services.ReservedArea;

/// <summary>
/// Ticket e FAQ dell'area riservata (ITicketService).
/// </summary>
public class TicketService : ReservedAreaService
{
    public Task<ResponseDTOOut<List<TicketDTOOut>>> GetTicketsAsync() => Get<List<TicketDTOOut>>("support/tickets");

    /// <summary>
    /// The ticket goes as the request body, and the reply carries only a string payload.
    /// </summary>
    public Task<ResponseDTOOut<string>> CreateTicketAsync(ERPTicketDTOIn ticketRequest) => Post<string>("support/tickets", ticketRequest);

    public Task<ResponseDTOOut<List<SelectOptionResponseDTOOut>>> GetTicketTopicsAsync() => Get<List<SelectOptionResponseDTOOut>>("support/ticket-topics");

    /// <summary>
    /// Topics and request types both come back as SelectOptionResponseDTOOut lists, ready to fill a
    /// picker.
    /// </summary>
    public Task<ResponseDTOOut<List<SelectOptionResponseDTOOut>>> GetRequestTypeAsync() => Get<List<SelectOptionResponseDTOOut>>("support/request-types");

    /// <summary>Le FAQ visibili nell'app, <paramref name="limit"/> al massimo (0: tutte).</summary>
    public Task<ResponseDTOOut<List<FaqDTOOut>>> GetReservedAreaFaqsAsync(int limit) =>
        Get<List<FaqDTOOut>>($"support/faqs?visibleInApp=true&visibleInWeb=false&limit={limit}&page=0");
}
