/*
 * Groups household appliance and electric vehicle elements under one activity id and name. Both
 * lists use the same element type and have no default, so each stays null until it is set.
 */
namespace galneRix.Com.Models.DTO.ERP.EnergyEfficiency;

using System.Collections.Generic;

public class ERPEnergyEfficiencyActivityDTOOut
     {
    public int Id { get; set; }

    public string Name { get; set; }

    public IEnumerable<ERPEnergyEfficiencyActivityElementDTOOut> HouseholdAppliances { get; set; }

    public IEnumerable<ERPEnergyEfficiencyActivityElementDTOOut> ElectricVehicles { get; set; }
}
