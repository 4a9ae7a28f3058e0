using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ReservedArea.PagoPa;

namespace APP_LORLEVEX_3.Services.ReservedArea;

/// <summary>
/// Pagamento delle bollette con PagoPA (IPagoPaService del server).
/// </summary>
public class PagoPaService : ReservedAreaService
{
    public Task<ResponseDTOOut<PagoPaResponseDTOOut>> StartPagoPaPaymentAsync(long pagoPaPaymentId, string billId) =>
        Post<PagoPaResponseDTOOut>($"bills/{Uri.EscapeDataString(billId)}/movements/{pagoPaPaymentId}/pagopa");
}
