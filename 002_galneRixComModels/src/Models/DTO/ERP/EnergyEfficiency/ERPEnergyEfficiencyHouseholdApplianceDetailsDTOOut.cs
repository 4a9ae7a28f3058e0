/*
 * Extends the appliance summary with a status, an optional efficiency status and display texts for
 * the tip, description, efficiency, energy class, dimension, purchase year and brand. It also adds
 * an optional activity link and an amount.
 */
namespace galneRix.Com.Models.DTO.ERP.EnergyEfficiency;

using galneRix.Com.Models.Enums.ERP;

public class ERPEnergyEfficiencyHouseholdApplianceDetailsDTOOut : ERPEnergyEfficiencyHouseholdApplianceDTOOut
{
    /// <summary>
    /// Nullable, unlike Status, which as a non-nullable enum always holds a value.
    /// </summary>
    public ERPEnums.ERPHouseholdApplianceEfficiencyStatusEnum? EfficiencyStatus { get; set; }

    public ERPEnums.ERPHouseholdApplianceStatusEnum Status { get; set; }

    public string TipText { get; set; }

    public string Description { get; set; }

    public string EfficiencyText { get; set; }

    public int? ActivityId { get; set; }

    public string ActivityName { get; set; }

    public string EnergyClassText { get; set; }

    public string DimensionText { get; set; }

    public string YearOfPurchaseText { get; set; }

    public string BrandText { get; set; }

    public int Amount { get; set; }
}
