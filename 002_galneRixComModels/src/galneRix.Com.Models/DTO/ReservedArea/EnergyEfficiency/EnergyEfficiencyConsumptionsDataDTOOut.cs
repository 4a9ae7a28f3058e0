/*
 * Reports the label and total consumption of a period together with the consumption of each
 * activity; the list starts empty.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency
{
    public class EnergyEfficiencyConsumptionsDataDTOOut
    {
        public string PeriodText { get; set; }

        public decimal TotalConsumption { get; set; }

        public IEnumerable<EnergyEfficiencyActivityConsumptionDTOOut> ActivitiesConsumptions { get; set; }
            = new List<EnergyEfficiencyActivityConsumptionDTOOut>();
    }
}
