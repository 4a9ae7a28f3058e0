namespace galneRix.Com.Models.DTO.ERP.EnergyEfficiency;

using System.Collections.Generic;

/// <summary>
/// Onboarding input for one house of a customer: named integer values, plus appliance and vehicle
/// amounts keyed by integer id.
/// </summary>
public class ERPEnergyEfficiencyHouseOnboardingDTOIn
{
    public string CustomerCode { get; set; }

    public int HouseId { get; set; }

    /// <summary>
    /// Only this map starts empty; the two amount maps stay null unless set.
    /// </summary>
    public IDictionary<string, int> KeyValues { get; set; } = new Dictionary<string, int>();

    public IDictionary<int, int> HouseholdApplianceAmounts { get; set; }

    public IDictionary<int, int> ElectricVehicleAmounts { get; set; }
}
