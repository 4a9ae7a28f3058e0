namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Banner promozionale in cima alla dashboard.
/// </summary>
public class Banner
{
    public string Titolo { get; set; }

    public string Testo { get; set; }

    public string SottoTesto { get; set; }

    public string Link { get; set; }

    public string LinkInterno { get; set; }

    public byte[] Immagine { get; set; }

    /// <summary>"WHITE" o "BLACK".</summary>
    public string ColoreTesto { get; set; }

    public bool IsLilla { get; set; }

    public bool LogoVisibile { get; set; }
}
