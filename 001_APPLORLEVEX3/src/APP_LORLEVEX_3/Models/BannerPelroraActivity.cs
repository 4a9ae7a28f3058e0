namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Banner Pelrora: l'attività domestica che pesa di più sui consumi.
/// </summary>
public class BannerPelroraActivity
{
    public string Titolo { get; set; }

    public string LinkInterno { get; set; }

    public string DataConsumi { get; set; }

    public string ActivityName { get; set; }

    public string ActivityDescription { get; set; }

    public string ActivityConsumption { get; set; }

    public float ActivityPercentage { get; set; }
}
