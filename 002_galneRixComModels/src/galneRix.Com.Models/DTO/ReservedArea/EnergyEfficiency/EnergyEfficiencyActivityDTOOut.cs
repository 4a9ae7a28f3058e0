/*
 * Describes one energy-efficiency activity with its id, name, description and household
 * appliances; the list starts empty.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency
{
    public class EnergyEfficiencyActivityDTOOut
    {
        public int ActivityId { get; set; }

        public string ActivityName { get; set; }

        public string ActivityDescription { get; set; }

        public IEnumerable<EnergyEfficiencyActivityApplianceDTOOut> HouseholdAppliances { get; set; }
            = new List<EnergyEfficiencyActivityApplianceDTOOut>();
    }
}
