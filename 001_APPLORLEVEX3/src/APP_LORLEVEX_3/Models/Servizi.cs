using APP_LORLEVEX_3.Helpers;

namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Stato dei servizi di una fornitura: bolletta via email, notifiche SMS, domiciliazione bancaria.
/// </summary>
public class Servizi
{
    public StatoServizio StatoEmailAsEnum { get; set; }

    public StatoServizio StatoSmsAsEnum { get; set; }

    public StatoServizio StatoBankAsEnum { get; set; }

    public bool ServiziModificabili { get; set; }
}
