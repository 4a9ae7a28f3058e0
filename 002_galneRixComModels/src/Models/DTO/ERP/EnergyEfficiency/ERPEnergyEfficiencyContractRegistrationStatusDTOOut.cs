/*
 * Pairs a POD code with the energy efficiency service id registered for it.
 */
namespace galneRix.Com.Models.DTO.ERP.EnergyEfficiency;

public class ERPEnergyEfficiencyContractRegistrationStatusDTOOut
{
    public string PodCode { get; set; }

    public int EnergyEfficiencyServiceId { get; set; }
}
