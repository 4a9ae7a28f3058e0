// Stand-in for the supplier's reserved-area web API: the endpoints of this area.
using galneRix.Com.Models.DTO.EnergyData;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.ReservedArea.Readings;
using ReservedAreaApi.Data;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using ConsumptionAggregationType = galneRix.Com.Models.Enums.Com.Enums.ConsumptionAggregationTypeEnum;

namespace ReservedAreaApi.Endpoints;

public static class ReadingsEndpoints
{
    public static void MapReadings(this RouteGroupBuilder api)
    {
        var secured = api.Secured();

        // A page of a contract's readings (newest first), each with the consumption since the one before,
        // within the reference period if given.
        secured.MapGet("readings", (HttpContext http, Store store, string contractId, DateTime? fromDate, DateTime? toDate, int? limit, int? page) =>
        {
            if (SupplyOf(http, store, contractId) is not { } supply)
                return Api.Fail<IEnumerable<ERPReadingInfoDTOOut>>("Fornitura non trovata");
            var size = limit ?? 8;
            var readings = Infos(store, supply)
                .Where(r => (fromDate is null || r.ReadingDate >= fromDate.Value.Date) && (toDate is null || r.ReadingDate <= toDate.Value.Date))
                .OrderByDescending(r => r.ReadingDate).ThenByDescending(r => r.ReadingId)
                .Skip((page ?? 0) * size).Take(size).ToList();
            return Api.Ok<IEnumerable<ERPReadingInfoDTOOut>>(readings);
        });

        // One reading of the customer's contracts, with the consumption of each time band when it has them.
        secured.MapGet("readings/{readingId:int}", (HttpContext http, Store store, int readingId) =>
        {
            var reading = store.Readings.MeterReadings.FirstOrDefault(r => r.Id == readingId);
            if (reading is null || SupplyOf(http, store, reading.ContractId) is not { } supply)
                return Api.Fail<ReadingDetailsDTOOut>("Lettura non trovata");
            var readings = store.ReadingsOf(supply.ContractId);
            var previous = readings.TakeWhile(r => r != reading).LastOrDefault();
            var info = Infos(store, supply).First(r => r.ReadingId == readingId);
            decimal? Band(int band) => previous?.HasBands == true && reading.HasBands ? reading.Band(band) - previous.Band(band) : null;
            return Api.Ok(new ReadingDetailsDTOOut
            {
                ReadingId = reading.Id,
                ContractId = supply.ContractId,
                PodPdr = supply.PodPdr,
                ReadingDate = reading.Date,
                PreviousReadingDate = previous?.Date,
                ReadingType = reading.Type,
                ReadingValue = reading.Total,
                Consumption = info.Consumption,
                ConsumptionF1 = Band(1),
                ConsumptionF2 = Band(2),
                ConsumptionF3 = Band(3),
                Unit = info.Unit
            });
        });

        secured.MapGet("readings/self-reading-window", (HttpContext http, Store store, string contractId) =>
        {
            if (SupplyOf(http, store, contractId) is null)
                return Api.Fail<SelfReadingWindowDTOOut>("Fornitura non trovata");
            if (store.SelfReadingWindowOf(contractId, DateTime.Today) is not { } window)
                return Api.Fail<SelfReadingWindowDTOOut>("L'autolettura non è disponibile per questa fornitura");
            return Api.Ok(new SelfReadingWindowDTOOut { ContractId = contractId, IsOpen = window.IsOpen, StartDate = window.Start, EndDate = window.End });
        });

        // Stores a self-reading taken today, while the contract's window is open.
        secured.MapPost("readings/self-reading", (HttpContext http, Store store, SelfReadingDTOIn selfReading) =>
        {
            if (SupplyOf(http, store, selfReading.ContractId) is null)
                return Api.Fail<bool>("Fornitura non trovata");
            if (store.SelfReadingWindowOf(selfReading.ContractId, DateTime.Today) is not { IsOpen: true })
                return Api.Fail<bool>("La finestra per l'autolettura è chiusa");
            lock (store.Sync)
            {
                if (store.ReadingsOf(selfReading.ContractId).LastOrDefault() is { } last && selfReading.ReadingValue < last.Total)
                    return Api.Fail<bool>("La lettura inserita è inferiore all'ultima lettura registrata");
                store.Readings.MeterReadings.Add(new Reading
                {
                    Id = store.Readings.MeterReadings.Select(r => r.Id).DefaultIfEmpty().Max() + 1,
                    ContractId = selfReading.ContractId,
                    Date = DateTime.Today,
                    Type = "Autolettura",
                    Value = selfReading.ReadingValue
                });
            }
            return Api.Ok(true);
        });

        // Electricity consumption of a year by month, of a month by day or of a day by hour; by time band if asked,
        // with the period's average per point if asked.
        secured.MapGet("readings/punctual-consumptions", (HttpContext http, Store store, string contractId, DateTime requiredDateTime,
            ConsumptionAggregationType aggregationType, bool? includeAverages, bool? isDividedBySlots) =>
        {
            if (SupplyOf(http, store, contractId) is null)
                return Api.Fail<PunctualConsumptionDataDTOOut>("Fornitura non trovata");
            var day = requiredDateTime.Date;
            (DateTime From, DateTime To, Func<DateTime, DateTime> Point) period = aggregationType switch
            {
                ConsumptionAggregationType.Month => (new DateTime(day.Year, 1, 1), new DateTime(day.Year + 1, 1, 1), h => new DateTime(h.Year, h.Month, 1)),
                ConsumptionAggregationType.Day => (new DateTime(day.Year, day.Month, 1), new DateTime(day.Year, day.Month, 1).AddMonths(1), h => h.Date),
                _ => (day, day.AddDays(1), h => h)
            };
            var hours = store.HourlyConsumption(contractId).Where(c => c.Hour >= period.From && c.Hour < period.To).ToList();
            var bySlot = isDividedBySlots ?? true;
            var consumptions = hours
                .GroupBy(c => (Point: period.Point(c.Hour), Band: bySlot ? c.Band : 0))
                .OrderBy(g => g.Key.Point).ThenBy(g => g.Key.Band)
                .Select(g => new ERPPunctualConsumptionDTOOut
                {
                    Date = g.Key.Point,
                    TimeSlot = bySlot ? (ERPTimeSlotTypeEnum)g.Key.Band : null,
                    Value = Math.Round(g.Sum(c => c.Kwh), 2)
                }).ToList();
            var points = hours.GroupBy(c => period.Point(c.Hour)).OrderBy(g => g.Key).ToList();
            var average = points.Count > 0 ? Math.Round(points.Average(g => g.Sum(c => c.Kwh)), 2) : 0;
            return Api.Ok(new PunctualConsumptionDataDTOOut
            {
                Consumptions = consumptions,
                Averages = includeAverages ?? true
                    ? points.Select(g => new ERPPunctualConsumptionDTOOut { Date = g.Key, Value = average }).ToList()
                    : new List<ERPPunctualConsumptionDTOOut>()
            });
        });

        // The years for which the contract has electricity consumption.
        secured.MapGet("readings/punctual-consumptions/years", (HttpContext http, Store store, string contractId) =>
            SupplyOf(http, store, contractId) is null
                ? Api.Fail<int[]>("Fornitura non trovata")
                : Api.Ok(store.HourlyConsumption(contractId).Select(c => c.Hour.Year).Distinct().OrderBy(y => y).ToArray()));
    }

    private static Supply SupplyOf(HttpContext http, Store store, string contractId) =>
        store.SuppliesOf(http.Customer()).FirstOrDefault(s => s.ContractId == contractId);

    // The contract's readings, oldest first, each with the consumption since the reading before.
    private static IEnumerable<ERPReadingInfoDTOOut> Infos(Store store, Supply supply)
    {
        Reading previous = null;
        foreach (var reading in store.ReadingsOf(supply.ContractId))
        {
            yield return new ERPReadingInfoDTOOut
            {
                ReadingId = reading.Id,
                ContractId = reading.ContractId,
                ReadingDate = reading.Date,
                PreviousReadingDate = previous?.Date,
                ReadingType = reading.Type,
                ReadingValue = reading.Total,
                Consumption = previous is null ? 0 : reading.Total - previous.Total,
                Unit = supply.Type == "EE" ? "kWh" : "Smc"
            };
            previous = reading;
        }
    }
}
