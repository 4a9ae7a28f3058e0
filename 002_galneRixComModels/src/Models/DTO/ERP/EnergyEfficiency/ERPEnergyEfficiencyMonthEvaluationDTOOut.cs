/*
 * An integer efficiency level for one year and month.
 */
namespace galneRix.Com.Models.DTO.ERP.EnergyEfficiency;

public class ERPEnergyEfficiencyMonthEvaluationDTOOut
{
    public int Year { get; set; }

    public int Month { get; set; }

    public int EfficiencyLevel { get; set; }
}
