using galneRix.Com.Models.DTO.MyGate;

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

    /// <summary>
    /// Il banner di un'offerta del server; un link che manca è vuoto, come si aspettano i trigger del modello.
    /// </summary>
    public static Banner Da(AdvertisingBannerDTOOut banner) => new()
    {
        Titolo = banner.Title,
        Testo = banner.Text,
        SottoTesto = banner.SubText,
        Link = banner.Link ?? "",
        LinkInterno = banner.InternalLink ?? "",
        Immagine = banner.Image,
        ColoreTesto = banner.TextColor,
        IsLilla = banner.IsLilac,
        LogoVisibile = banner.ShowLogo
    };
}
