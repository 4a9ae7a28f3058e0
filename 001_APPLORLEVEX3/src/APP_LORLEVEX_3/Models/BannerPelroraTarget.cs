/*
 * Display-ready values for the Pelrora target banner: the consumption figures arrive already
 * formatted as strings, alongside a progress bar value and colour, a flag for a present target and
 * a caption.
 */
namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Banner Pelrora: consumo del periodo rispetto all'obiettivo.
/// </summary>
public class BannerPelroraTarget
{
    public string Titolo { get; set; }

    public string LinkInterno { get; set; }

    public string PeriodoConsumi { get; set; }

    public string CurrentConsumption { get; set; }

    public string BudgetConsumption { get; set; }

    public string TargetConsumption { get; set; }

    public double ProgressBarValue { get; set; }

    public Color ProgressBarColor { get; set; }

    public bool IsTargetPresent { get; set; }

    public string TextUnderProgressBar { get; set; }
}
