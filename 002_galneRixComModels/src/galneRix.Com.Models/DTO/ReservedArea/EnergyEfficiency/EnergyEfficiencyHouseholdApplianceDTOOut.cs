/*
 * Describes a household appliance with id, name, description and an integer Amount, plus the
 * ReservedAreaEnums fields Status and EfficiencyStatus, which default to the enums' zero value.
 */
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency
{
    public class EnergyEfficiencyHouseholdApplianceDTOOut
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public int Amount { get; set; }

        public ReservedAreaEnums.HouseholdApplianceStatusEnum Status { get; set; }

        public ReservedAreaEnums.HouseholdApplianceEfficiencyStatusEnum EfficiencyStatus { get; set; }
    }
}
