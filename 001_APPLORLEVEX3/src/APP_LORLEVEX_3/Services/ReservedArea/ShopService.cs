/*
 * Calls the shop and appointment endpoints of the reserved-area API through the base class,
 * building optional query filters for the shop list.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea;

namespace APP_LORLEVEX_3.Services.ReservedArea;

/// <summary>
/// Negozi e appuntamenti dell'area riservata (IShopService).
/// </summary>
public class ShopService : ReservedAreaService
{
    public Task<ResponseDTOOut<IEnumerable<ShopDTOOut>>> GetShopsDataAsync(string shopId = null, bool? appointments = null)
    {
        // Only null skips a filter, so an empty shop id is still sent as shopId=. With no filters
        // the path is plain shops. Example: appointments true alone gives shops?appointments=true.
        var query = new List<string>();
        if (shopId is not null)
            query.Add($"shopId={Uri.EscapeDataString(shopId)}");
        if (appointments is not null)
            query.Add($"appointments={appointments.Value.ToString().ToLowerInvariant()}");
        return Get<IEnumerable<ShopDTOOut>>(query.Count == 0 ? "shops" : $"shops?{string.Join("&", query)}");
    }

    public Task<ResponseDTOOut<IEnumerable<SelectOptionResponseDTOOut>>> GetAppointmentTopicsAsync()
    {
        return Get<IEnumerable<SelectOptionResponseDTOOut>>("shops/appointments/topics");
    }

    /// <summary>Gli orari liberi del negozio da <paramref name="start"/> per <paramref name="month"/> mesi.</summary>
    public Task<ResponseDTOOut<IEnumerable<ERPShopAppointmentDTOOut>>> GetShopAppointmentsAvaibleAsync(string shopId, DateTime start, int month)
    {
        // Only the date of start is sent; month is passed on as the number of months to search.
        return Get<IEnumerable<ERPShopAppointmentDTOOut>>($"shops/{Uri.EscapeDataString(shopId)}/appointments/available?start={start:yyyy-MM-dd}&month={month}");
    }

    public Task<ResponseDTOOut<bool>> CreateAppointmentAsync(ERPShopAppointmentDTOIn appointment)
    {
        return Post<bool>("shops/appointments", appointment);
    }
}
