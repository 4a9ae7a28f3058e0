/*
 * Registers the card's bindable properties (a width, the Servizi item it shows, three commands for
 * email, SMS and bank actions, and a services download error flag) so each can be set in XAML or
 * bound to a view model.
 */
using APP_LORLEVEX_3.Models;

namespace APP_LORLEVEX_3.Controls;

public partial class CardServizi : Grid
{
    /// <summary>
    /// No registration here passes a default value, binding mode or change callback, so each
    /// property only holds what a binding or setter assigns.
    /// </summary>
    public static readonly BindableProperty LarghezzaProperty = BindableProperty.Create(
        nameof(Larghezza),
        typeof(double),
        typeof(Grid)
    );

    public static readonly BindableProperty ServizioProperty = BindableProperty.Create(
        nameof(Servizio),
        typeof(Servizi),
        typeof(Grid)
    );

    public static readonly BindableProperty ButtonEmailProperty = BindableProperty.Create(
        nameof(ButtonEmail),
        typeof(System.Windows.Input.ICommand),
        typeof(ImageButton)
    );

    public static readonly BindableProperty ButtonSmsProperty = BindableProperty.Create(
        nameof(ButtonSms),
        typeof(System.Windows.Input.ICommand),
        typeof(ImageButton)
    );

    public static readonly BindableProperty ButtonBankProperty = BindableProperty.Create(
        nameof(ButtonBank),
        typeof(System.Windows.Input.ICommand),
        typeof(ImageButton)
    );

    public static readonly BindableProperty ErroreScaricamentoServiziProperty = BindableProperty.Create(
        nameof(ErroreScaricamentoServizi),
        typeof(bool),
        typeof(Label)
    );
}
