using System.Globalization;

namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Un mese con orari liberi.
/// </summary>
public class MeseAppuntamento
{
    public int Anno { get; set; }

    public int Mese { get; set; }

    public override string ToString() => CultureInfo.CurrentCulture.TextInfo.ToTitleCase(new DateTime(Anno, Mese, 1).ToString("MMMM yyyy"));
}
