/*
 * Carries one contract's POD, county code, engaged power, residency flag, customer code and
 * customer name as plain settable properties for energy efficiency onboarding.
 */
namespace galneRix.Com.Models.DTO.ERP.EnergyEfficiency;

public class ERPContractEnergyEfficiencyOnboardingDataDTOOut
{
    public string POD { get; set; }
    public string CountyCode { get; set; }
    public decimal EngagedPower { get; set; }
    public bool IsResident { get; set; }
    public string CustomerCode { get; set; }
    public string CustomerFirstName { get; set; }
    public string CustomerLastName { get; set; }
}
