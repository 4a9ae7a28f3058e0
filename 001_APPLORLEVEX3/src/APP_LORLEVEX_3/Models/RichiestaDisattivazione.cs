/*
 * Collects a supply deactivation request across steps: which supply, from which date, and, for a
 * request made by an heir, the heir's personal data, birth place and postal address.
 */
namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Richiesta di disattivazione di una fornitura, compilata passo dopo passo.
/// </summary>
public class RichiestaDisattivazione
{
    public Fornitura Fornitura { get; set; }

    /// <summary>
    /// Defaults to today's date at midnight until the user picks another.
    /// </summary>
    public DateTime DataDisattivazione { get; set; } = DateTime.Today;

    public bool IsErede { get; set; }

    public string NomeErede { get; set; }

    public string CognomeErede { get; set; }

    public string CodiceFiscaleErede { get; set; }

    public string ComuneNascitaErede { get; set; }

    public string ProvinciaNascitaErede { get; set; }

    /// <summary>
    /// Nullable, so an unset birth date stays distinct from any real date.
    /// </summary>
    public DateTime? DataNascitaErede { get; set; }

    public string SessoErede { get; set; }

    public string NazioneEredeIndirizzo { get; set; }

    public string ProvinciaEredeIndirizzo { get; set; }

    public string ComuneEredeIndirizzo { get; set; }

    public string IstatComuneEredeIndirizzo { get; set; }

    public string CapEredeIndirizzo { get; set; }

    public string LocalitaNonItalianaEredeIndirizzo { get; set; }

    public string TipoIndirizzoEredeIndirizzo { get; set; }

    public string DenominazioneEredeIndirizzo { get; set; }

    public string CivicoEredeIndirizzo { get; set; }
}
