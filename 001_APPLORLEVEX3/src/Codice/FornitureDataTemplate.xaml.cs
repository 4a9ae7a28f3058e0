/*
 * A grid showing one Fornitura; tapping it broadcasts a request through the default weak-reference
 * messenger to make that item the default, unless it already is.
 */
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.Models;
using CommunityToolkit.Mvvm.Messaging;

namespace APP_LORLEVEX_3.DataTemplates;

public partial class FornitureDataTemplate : Grid
{
    public FornitureDataTemplate()
    {
        InitializeComponent();
    }

    private void Fornitura_Tapped(object sender, TappedEventArgs e)
    {
        // The cast throws if BindingContext is not a Fornitura.
        Fornitura fornitura = (Fornitura)BindingContext;

        if (fornitura.SelezionataComeDefault)
            return;

        WeakReferenceMessenger.Default.Send(new SetFornituraDefaultMessage(fornitura));
    }
}
