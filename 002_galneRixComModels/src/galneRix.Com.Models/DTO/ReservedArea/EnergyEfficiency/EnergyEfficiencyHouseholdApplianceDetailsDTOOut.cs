/*
 * Extends the household appliance DTO with an efficiency text and a tip text.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency
{
    public class EnergyEfficiencyHouseholdApplianceDetailsDTOOut : EnergyEfficiencyHouseholdApplianceDTOOut
    {
        public string EfficiencyText { get; set; }

        public string TipText { get; set; }
    }
}
