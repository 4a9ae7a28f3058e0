/*
 * Base summary of a household appliance: its id, its name and whether it has a mission.
 */
namespace galneRix.Com.Models.DTO.ERP.EnergyEfficiency;

public class ERPEnergyEfficiencyHouseholdApplianceDTOOut
     {
    public int Id { get; set; }

    public string Name { get; set; }

    public bool HasMission { get; set; }
}
