namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Fornitura scelta come predefinita da un utente, salvata sul dispositivo.
/// </summary>
public class FornituraDefault
{
    public string UserName { get; set; }

    public string FornituraID { get; set; }
}
