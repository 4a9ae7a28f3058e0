namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Banner Pelrora: efficienza dei consumi rispetto a case simili.
/// </summary>
public class BannerPelroraEfficiency
{
    public string Titolo { get; set; }

    public string LinkInterno { get; set; }

    public string MeseConsumi { get; set; }

    public string EfficiencyDescription { get; set; }

    public string EfficiencyLevel { get; set; }

    public string EfficiencySimilarConsumption { get; set; }

    public string EfficiencyUserConsumption { get; set; }

    public Color EfficiencyUserColor { get; set; }
}
