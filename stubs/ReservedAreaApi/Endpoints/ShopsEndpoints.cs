// Stand-in for the supplier's reserved-area web API: the endpoints of this area.
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea;
using ReservedAreaApi.Data;

namespace ReservedAreaApi.Endpoints;

public static class ShopsEndpoints
{
    public static void MapShops(this RouteGroupBuilder api)
    {
        var secured = api.Secured();

        // The shops by name: the one asked, or those that take appointments (or not), or all.
        secured.MapGet("shops", (Store store, string shopId, bool? appointments) =>
            Api.Ok<IEnumerable<ShopDTOOut>>(store.Shops.Items
                .Where(s => (shopId is null || s.Id == shopId) && (appointments is null || s.Appointments == appointments))
                .OrderBy(s => s.Name)
                .Select(ToDTO)
                .ToList()));

        secured.MapGet("shops/appointments/topics", (Store store) =>
            Api.Ok<IEnumerable<SelectOptionResponseDTOOut>>(store.Shops.Topics
                .Select(t => new SelectOptionResponseDTOOut { Value = t.Code, Text = t.Description })
                .ToList()));

        // The free slots of a shop, from start over the given number of months.
        secured.MapGet("shops/{shopId}/appointments/available", (Store store, string shopId, DateTime start, int month) =>
        {
            if (store.FindShop(shopId) is not { Appointments: true } shop)
                return Api.Fail<IEnumerable<ERPShopAppointmentDTOOut>>("Il negozio non prende appuntamenti");
            lock (store.Sync)
                return Api.Ok<IEnumerable<ERPShopAppointmentDTOOut>>(store.FreeSlots(shop, start, start.AddMonths(month))
                    .Select(s => new ERPShopAppointmentDTOOut { Start = s.Start, End = s.End })
                    .ToList());
        });

        // Books a free slot for the calling customer, with one of the topics.
        secured.MapPost("shops/appointments", (HttpContext http, Store store, ERPShopAppointmentDTOIn appointment) =>
        {
            lock (store.Sync)
            {
                if (store.FindShop(appointment.ShopId) is not { Appointments: true } shop)
                    return Api.Fail<bool>("Il negozio non prende appuntamenti");
                if (!store.Shops.Topics.Any(t => t.Code == appointment.Topic))
                    return Api.Fail<bool>("Scegli l'argomento dell'appuntamento");
                var slot = store.FreeSlots(shop, appointment.Start.Date, appointment.Start.Date.AddDays(1)).FirstOrDefault(s => s.Start == appointment.Start);
                if (slot == default)
                    return Api.Fail<bool>("L'orario scelto non è più disponibile");
                store.Shops.Appointments.Add(new Appointment(Guid.NewGuid().ToString("N"), http.Customer().Code, shop.Id, slot.Start, slot.End, appointment.Topic));
                return Api.Ok(true);
            }
        });
    }

    static ShopDTOOut ToDTO(Shop shop) => new()
    {
        Id = shop.Id,
        Name = shop.Name,
        Address = shop.Address,
        Latitude = shop.Latitude,
        Longitude = shop.Longitude,
        Appointments = shop.Appointments,
        MondayMorning = shop.HoursOf(DayOfWeek.Monday).Morning,
        MondayAfternoon = shop.HoursOf(DayOfWeek.Monday).Afternoon,
        TuesdayMorning = shop.HoursOf(DayOfWeek.Tuesday).Morning,
        TuesdayAfternoon = shop.HoursOf(DayOfWeek.Tuesday).Afternoon,
        WednesdayMorning = shop.HoursOf(DayOfWeek.Wednesday).Morning,
        WednesdayAfternoon = shop.HoursOf(DayOfWeek.Wednesday).Afternoon,
        ThursdayMorning = shop.HoursOf(DayOfWeek.Thursday).Morning,
        ThursdayAfternoon = shop.HoursOf(DayOfWeek.Thursday).Afternoon,
        FridayMorning = shop.HoursOf(DayOfWeek.Friday).Morning,
        FridayAfternoon = shop.HoursOf(DayOfWeek.Friday).Afternoon,
        SaturdayMorning = shop.HoursOf(DayOfWeek.Saturday).Morning,
        SaturdayAfternoon = shop.HoursOf(DayOfWeek.Saturday).Afternoon
    };
}
