// Stand-in for the supplier's reserved-area web API: the shops, the topics of their appointments and the
// appointments the customers booked; the free slots are computed from the opening hours and those appointments.
using System.Globalization;
using System.Text.Json.Serialization;

namespace ReservedAreaApi.Data;

public class ShopsData
{
    public List<Shop> Items { get; set; } = new();
    public List<AppointmentTopic> Topics { get; set; } = new();
    public List<Appointment> Appointments { get; set; } = new();
}

public class Shop
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string Address { get; set; }
    public double Latitude { get; set; }
    public double Longitude { get; set; }

    /// <summary>Morning and afternoon hours of each day ("09:00-13:00"); a day that is missing, or a null part, is closed.</summary>
    public List<OpeningHours> OpeningHours { get; set; } = new();

    /// <summary>Whether the shop takes appointments.</summary>
    public bool Appointments { get; set; }

    /// <summary>Length of an appointment: the opening hours are cut into slots this long.</summary>
    public int SlotMinutes { get; set; } = 60;

    /// <summary>How many weeks ahead, from tomorrow, appointments can be booked.</summary>
    public int BookingWeeks { get; set; } = 4;

    public OpeningHours HoursOf(DayOfWeek day) => OpeningHours.FirstOrDefault(h => h.Day == day) ?? new OpeningHours { Day = day };
}

public class OpeningHours
{
    [JsonConverter(typeof(JsonStringEnumConverter<DayOfWeek>))]
    public DayOfWeek Day { get; set; }
    public string Morning { get; set; }
    public string Afternoon { get; set; }
}

public class AppointmentTopic
{
    public string Code { get; set; }
    public string Description { get; set; }
}

public record Appointment(string Id, string CustomerCode, string ShopId, DateTime Start, DateTime End, string Topic);

public partial class Store
{
    public ShopsData Shops { get; set; } = new();

    public Shop FindShop(string id) => Shops.Items.FirstOrDefault(s => s.Id == id);

    /// <summary>
    /// The slots of the shop that nobody booked, from <paramref name="from"/> (not before tomorrow) to
    /// <paramref name="to"/> (excluded), within the weeks the shop books ahead.
    /// </summary>
    public IEnumerable<(DateTime Start, DateTime End)> FreeSlots(Shop shop, DateTime from, DateTime to)
    {
        var first = DateTime.Today.AddDays(1);
        var last = first.AddDays(7 * shop.BookingWeeks);
        if (from.Date > first) first = from.Date;
        if (to < last) last = to;
        for (var day = first; day < last; day = day.AddDays(1))
        {
            var hours = shop.HoursOf(day.DayOfWeek);
            foreach (var range in new[] { hours.Morning, hours.Afternoon })
            {
                if (string.IsNullOrWhiteSpace(range))
                    continue;
                var parts = range.Split('-');
                var start = day + TimeSpan.Parse(parts[0].Trim(), CultureInfo.InvariantCulture);
                var close = day + TimeSpan.Parse(parts[1].Trim(), CultureInfo.InvariantCulture);
                for (; start.AddMinutes(shop.SlotMinutes) <= close; start = start.AddMinutes(shop.SlotMinutes))
                    if (!Shops.Appointments.Any(a => a.ShopId == shop.Id && a.Start == start))
                        yield return (start, start.AddMinutes(shop.SlotMinutes));
            }
        }
    }

    /// <summary>The appointments a customer booked.</summary>
    public IEnumerable<Appointment> AppointmentsOf(Customer customer) => Shops.Appointments.Where(a => a.CustomerCode == customer.Code);
}
