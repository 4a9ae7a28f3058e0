/*
 * Registration input for a customer's house: contract POD, county code and engaged power, the
 * customer's name and email, and residency and photovoltaic flags.
 */
namespace galneRix.Com.Models.DTO.ERP.EnergyEfficiency;

public class ERPEnergyEfficiencyHouseRegistrationDTOIn
{
    public string CustomerCode { get; set; }

    public string ContractCountyCode { get; set; }

    public decimal ContractEngagedPower { get; set; }

    public string ContractPOD { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    public bool IsResident { get; set; }

    public bool IsPhotovoltaicPresent { get; set; }

    public string CustomerEmail { get; set; }

    /// <summary>
    /// Nullable, so a registration can leave out the annual consumption.
    /// </summary>
    public int? AnnualConsumption { get; set; }
}
