/*
 * A card control built on a Grid that exposes a width, a service item, three commands and an error
 * flag as bindable properties, so a page can bind them.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using System.Windows.Input;
using APP_LORLEVEX_3.Models;

namespace APP_LORLEVEX_3.Controls;

public partial class CardServizi : Grid
{

    /// <summary>
    /// Reads and writes go through the bindable store, so values set by binding, by style or in
    /// code share one source and raise change notifications.
    /// </summary>
    public double Larghezza
    {
        get => (double)GetValue(LarghezzaProperty);
        set => SetValue(LarghezzaProperty, value);
    }

    public Servizi Servizio
    {
        get => (Servizi)GetValue(ServizioProperty);
        set => SetValue(ServizioProperty, value);
    }

    public ICommand ButtonEmail
    {
        get => (ICommand)GetValue(ButtonEmailProperty);
        set => SetValue(ButtonEmailProperty, value);
    }

    public ICommand ButtonSms
    {
        get => (ICommand)GetValue(ButtonSmsProperty);
        set => SetValue(ButtonSmsProperty, value);
    }

    public ICommand ButtonBank
    {
        get => (ICommand)GetValue(ButtonBankProperty);
        set => SetValue(ButtonBankProperty, value);
    }

    public bool ErroreScaricamentoServizi
    {
        get => (bool)GetValue(ErroreScaricamentoServiziProperty);
        set => SetValue(ErroreScaricamentoServiziProperty, value);
    }

}
