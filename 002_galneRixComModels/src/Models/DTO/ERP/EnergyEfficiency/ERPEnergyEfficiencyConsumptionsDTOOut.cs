/*
 * Returns consumption figures for an optional activity, with a comparison percentage and text. The
 * figures are a sequence of entries, and each entry is split into morning, afternoon, evening and
 * night values.
 */
namespace galneRix.Com.Models.DTO.ERP.EnergyEfficiency;

using System.Collections.Generic;

public class ERPEnergyEfficiencyConsumptionsDTOOut
{
    public int? ActivityId { get; set; }

    public string ActivityName { get; set; }

    /// <summary>
    /// Nullable, so a reply can hold no comparison value.
    /// </summary>
    public decimal? ComparisonPercentage { get; set; }

    public string ComparisonText { get; set; }

    /// <summary>
    /// Defaults to an empty list, so a reply with no entries still exposes a non-null sequence.
    /// </summary>
    public IEnumerable<ERPEnergyEfficiencySlotDividedConsumptionDTOOut> Consumptions { get; set; }
        = new List<ERPEnergyEfficiencySlotDividedConsumptionDTOOut>();
}

public class ERPEnergyEfficiencySlotDividedConsumptionDTOOut
{
    public decimal Morning { get; set; }
    public decimal Afternoon { get; set; }
    public decimal Evening { get; set; }
    public decimal Night { get; set; }
}
