/*
 * Code-behind of a card for linking a supply: bindable properties carry the user name, the POD/PDR
 * text, its validity and VediFornitureCommand, with no logic of its own.
 */
using System.Windows.Input;

namespace APP_LORLEVEX_3.Controls;

/// <summary>
/// Riquadro per collegare una fornitura: saluto, campo del POD/PDR e pulsante che lo invia.
/// </summary>
public partial class FramePODPDR : Grid
{
    public static readonly BindableProperty NomeUtenteProperty =
        BindableProperty.Create(nameof(NomeUtente), typeof(string), typeof(FramePODPDR));

    /// <summary>
    /// Two-way by default, so a value set on this property flows back to the bound source without a
    /// Mode in the binding.
    /// </summary>
    public static readonly BindableProperty TextEntryProperty =
        BindableProperty.Create(nameof(TextEntry), typeof(string), typeof(FramePODPDR), defaultBindingMode: BindingMode.TwoWay);

    /// <summary>
    /// One-way by default: the host supplies the validity, and the card does not compute it.
    /// </summary>
    public static readonly BindableProperty IsValidProperty =
        BindableProperty.Create(nameof(IsValid), typeof(bool), typeof(FramePODPDR));

    public static readonly BindableProperty VediFornitureCommandProperty =
        BindableProperty.Create(nameof(VediFornitureCommand), typeof(ICommand), typeof(FramePODPDR));

    public FramePODPDR()
    {
        InitializeComponent();
    }

    public string NomeUtente
    {
        get => (string)GetValue(NomeUtenteProperty);
        set => SetValue(NomeUtenteProperty, value);
    }

    public string TextEntry
    {
        get => (string)GetValue(TextEntryProperty);
        set => SetValue(TextEntryProperty, value);
    }

    public bool IsValid
    {
        get => (bool)GetValue(IsValidProperty);
        set => SetValue(IsValidProperty, value);
    }

    public ICommand VediFornitureCommand
    {
        get => (ICommand)GetValue(VediFornitureCommandProperty);
        set => SetValue(VediFornitureCommandProperty, value);
    }
}
