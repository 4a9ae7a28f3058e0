using galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Un'attività domestica nei consumi Pelrora: i suoi elettrodomestici (i primi in vista, gli altri contati) e la
/// sua parte dei consumi del periodo.
/// </summary>
public class AttivitaPelrora
{
    /// <summary>
    /// Quanti elettrodomestici della card si vedono per nome.
    /// </summary>
    public const int ElettrodomesticiVisibili = 2;

    public AttivitaPelrora(EnergyEfficiencyActivityDTOOut attivita, EnergyEfficiencyActivityConsumptionDTOOut consumo)
    {
        ActivityId = attivita.ActivityId;
        ActivityName = attivita.ActivityName;
        ActivityDescription = attivita.ActivityDescription;
        VisibleAppliances = attivita.HouseholdAppliances.Take(ElettrodomesticiVisibili).ToList();
        ExtraAppliancesCount = attivita.HouseholdAppliances.Count() - VisibleAppliances.Count;
        PercentageIsPresent = consumo?.ComparisonPercentage is not null;
        Percentage = (float)(consumo?.ComparisonPercentage ?? 0);
        TotalPeriodConsumption = consumo?.Consumption ?? 0;
        ComparisonText = consumo?.ComparisonText;
    }

    public int ActivityId { get; }

    public string ActivityName { get; }

    public string ActivityDescription { get; }

    public List<EnergyEfficiencyActivityApplianceDTOOut> VisibleAppliances { get; }

    public int ExtraAppliancesCount { get; }

    public bool ExtraAppliancesIsPresent => ExtraAppliancesCount > 0;

    public bool PercentageIsPresent { get; }

    public float Percentage { get; }

    public decimal TotalPeriodConsumption { get; }

    public string ComparisonText { get; }
}
