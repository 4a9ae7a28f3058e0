namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Importo da pagare: una bolletta intera o una sua rata.
/// </summary>
public class Rata
{
    public string IdBolletta { get; set; }

    public string IdRata { get; set; }

    public bool IsRata { get; set; }

    public decimal Importo { get; set; }

    public string Indirizzo { get; set; }
}
