// Stand-in for the supplier's reserved-area web API: meter readings, self-reading windows and the electricity
// consumption by hour and time band, worked out from the readings.
using System.Text.Json.Serialization;

namespace ReservedAreaApi.Data;

public class Reading
{
    public int Id { get; set; }
    public string ContractId { get; set; }

    /// <summary>The day the meter was read (at its end).</summary>
    public DateTime Date { get; set; }

    /// <summary>"Effettiva", "Stimata" or "Autolettura".</summary>
    public string Type { get; set; }

    /// <summary>The meter's counter: gas, or an electricity self-reading (which has no time bands).</summary>
    public decimal? Value { get; set; }

    /// <summary>The counters of the electricity time bands F1, F2 and F3.</summary>
    public decimal? F1 { get; set; }
    public decimal? F2 { get; set; }
    public decimal? F3 { get; set; }

    [JsonIgnore]
    public bool HasBands => F1.HasValue && F2.HasValue && F3.HasValue;

    [JsonIgnore]
    public decimal Total => Value ?? F1.GetValueOrDefault() + F2.GetValueOrDefault() + F3.GetValueOrDefault();

    public decimal? Band(int band) => band switch { 1 => F1, 2 => F2, 3 => F3, _ => null };
}

/// <summary>The days of each month (from, to) in which a contract's self-reading is taken.</summary>
public class SelfReadingWindow
{
    public string ContractId { get; set; }
    public int FromDay { get; set; }
    public int ToDay { get; set; }
}

public class ReadingsData
{
    public List<Reading> MeterReadings { get; set; } = new();
    public List<SelfReadingWindow> SelfReadingWindows { get; set; } = new();

    /// <summary>Weight of each hour of the day (0-23) in spreading a band's consumption over the band's hours.</summary>
    public decimal[] HourlyProfile { get; set; } = Enumerable.Repeat(1m, 24).ToArray();
}

public partial class Store
{
    public ReadingsData Readings { get; set; } = new();

    /// <summary>The readings of a contract, oldest first.</summary>
    public List<Reading> ReadingsOf(string contractId) =>
        Readings.MeterReadings.Where(r => r.ContractId == contractId).OrderBy(r => r.Date).ThenBy(r => r.Id).ToList();

    /// <summary>
    /// Time band of an hour: F1 Monday to Friday 8-19; F2 Monday to Friday 7-8 and 19-23, Saturday 7-23;
    /// F3 the nights (23-7) and Sundays. Holidays are not kept.
    /// </summary>
    public static int TimeBand(DateTime hour)
    {
        if (hour.DayOfWeek == DayOfWeek.Sunday || hour.Hour < 7 || hour.Hour >= 23)
            return 3;
        if (hour.DayOfWeek == DayOfWeek.Saturday || hour.Hour < 8 || hour.Hour >= 19)
            return 2;
        return 1;
    }

    /// <summary>
    /// Hourly consumption (kWh) of an electricity contract by time band: between two readings with band counters,
    /// each band's consumption is spread over the hours of that band, weighted by the hourly profile.
    /// </summary>
    public IEnumerable<(DateTime Hour, int Band, decimal Kwh)> HourlyConsumption(string contractId)
    {
        var readings = ReadingsOf(contractId).Where(r => r.HasBands).ToList();
        for (var i = 1; i < readings.Count; i++)
        {
            var start = readings[i - 1].Date.Date.AddDays(1);
            var hours = Enumerable.Range(0, (int)(readings[i].Date.Date.AddDays(1) - start).TotalHours)
                .Select(h => start.AddHours(h)).ToList();
            for (var band = 1; band <= 3; band++)
            {
                var consumption = readings[i].Band(band).Value - readings[i - 1].Band(band).Value;
                var bandHours = hours.Where(h => TimeBand(h) == band).ToList();
                var weights = bandHours.Sum(h => Readings.HourlyProfile[h.Hour]);
                foreach (var h in bandHours)
                    yield return (h, band, consumption * Readings.HourlyProfile[h.Hour] / weights);
            }
        }
    }

    /// <summary>The self-reading window of a contract around today: the current one, else the next.</summary>
    public (DateTime Start, DateTime End, bool IsOpen)? SelfReadingWindowOf(string contractId, DateTime today)
    {
        if (Readings.SelfReadingWindows.FirstOrDefault(w => w.ContractId == contractId) is not { } window)
            return null;
        var month = today.Day > window.ToDay ? today.AddMonths(1) : today;
        var days = DateTime.DaysInMonth(month.Year, month.Month);
        var start = new DateTime(month.Year, month.Month, Math.Min(window.FromDay, days));
        var end = new DateTime(month.Year, month.Month, Math.Min(window.ToDay, days));
        return (start, end, today.Date >= start && today.Date <= end);
    }
}
