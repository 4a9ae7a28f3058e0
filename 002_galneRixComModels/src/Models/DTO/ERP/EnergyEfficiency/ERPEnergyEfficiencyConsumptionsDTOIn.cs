/*
 * Requests consumption data for one house, using a period type and a start date.
 */
namespace galneRix.Com.Models.DTO.ERP.EnergyEfficiency;

using galneRix.Com.Models.Enums.ERP;
using System;

public class ERPEnergyEfficiencyConsumptionsDTOIn
{
    public int HouseId { get; set; }

    public ERPEnums.ERPEnergyEfficiencyConsumptionPeriodTypeEnum PeriodType { get; set; }

    public DateTime StartingDate { get; set; }

    /// <summary>
    /// Nullable, so the request can leave the end of the range open.
    /// </summary>
    public DateTime? EndingDate { get; set; }
}
