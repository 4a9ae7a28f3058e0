/*
 * Wraps the bill endpoints of the reserved-area API: each method builds a relative path, escaping
 * ids with Uri.EscapeDataString, and hands it to the base class's Get or Post, which adds the
 * saved token and turns any failure into an unsuccessful ResponseDTOOut.
 */
using System.Globalization;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea.Bills;

namespace APP_LORLEVEX_3.Services.ReservedArea;

/// <summary>
/// Bollette del cliente (IBillService del server): elenco, movimenti, rate, pagamento con Nexi ed esito dei pagamenti.
/// </summary>
public class BillService : ReservedAreaService
{
    public Task<ResponseDTOOut<IEnumerable<BillBasicInfoDTOOut>>> GetBillsBasicInfoAsync(string billId = null, string contractId = null, bool? paid = null,
        DateTime? expiringDateFrom = null, DateTime? expiringDateTo = null, int limit = 8, int page = 0)
    {
        // Paging is always sent and each filter is added only when given. Example: paid false and
        // nothing else gives bills?limit=8&page=0&paid=false.
        var query = new List<string> { $"limit={limit}", $"page={page}" };
        // A blank or whitespace-only bill id adds no filter; otherwise the id is trimmed before
        // escaping.
        if (!string.IsNullOrWhiteSpace(billId))
            query.Add($"billId={Uri.EscapeDataString(billId.Trim())}");
        if (!string.IsNullOrWhiteSpace(contractId))
            query.Add($"contractId={Uri.EscapeDataString(contractId)}");
        if (paid is not null)
            query.Add($"paid={paid.Value.ToString().ToLowerInvariant()}");
        // Dates go as yyyy-MM-dd in the invariant culture, so the time part is dropped.
        if (expiringDateFrom is not null)
            query.Add($"expiringDateFrom={expiringDateFrom.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}");
        if (expiringDateTo is not null)
            query.Add($"expiringDateTo={expiringDateTo.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}");

        return Get<IEnumerable<BillBasicInfoDTOOut>>($"bills?{string.Join("&", query)}");
    }

    public Task<ResponseDTOOut<IEnumerable<ERPBillMovementDTOOut>>> GetBillMovementsAsync(string billId) =>
        Get<IEnumerable<ERPBillMovementDTOOut>>($"bills/{Uri.EscapeDataString(billId)}/movements");

    public Task<ResponseDTOOut<BillInstallmentsDTOOut>> GetBillInstallmentsAsync(string billId) =>
        Get<BillInstallmentsDTOOut>($"bills/{Uri.EscapeDataString(billId)}/installments");

    /// <summary>
    /// POST with no body; the bill id and the movement number travel in the path.
    /// </summary>
    public Task<ResponseDTOOut<NexiTransactionDTOOut>> GetNexiTransactionDataAsync(string billId, int movementNumber) =>
        Post<NexiTransactionDTOOut>($"bills/{Uri.EscapeDataString(billId)}/movements/{movementNumber}/nexi");

    /// <summary>
    /// Registra l'esito di un pagamento ("OK", "KO", "ANNULLO").
    /// </summary>
    public Task<ResponseDTOOut<bool>> SavePaymentInCrmAsync(string transactionId, string paymentResult) =>
        Post<bool>($"payments/{Uri.EscapeDataString(transactionId ?? "")}/result?esito={Uri.EscapeDataString(paymentResult ?? "")}");
}
