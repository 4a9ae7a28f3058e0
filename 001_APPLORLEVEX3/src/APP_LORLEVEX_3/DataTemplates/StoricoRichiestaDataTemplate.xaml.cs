/*
 * Renders a grid item whose tap handler opens the tapped item's parameter as an address in the
 * system-preferred browser; if that fails, it sends a modal-error message through the default
 * weak-reference messenger, showing the address so it can be entered manually.
 */
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.Models;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Mvvm.Messaging;
namespace APP_LORLEVEX_3.DataTemplates;

public partial class StoricoRichiestaDataTemplate : Grid
{
    public StoricoRichiestaDataTemplate()
    {
        InitializeComponent();
    }

    private async void Scarica_Tapped(object sender, TappedEventArgs e)
    {
        try
        {
            // A relative or malformed address throws here and is handled by the catch below.
            Uri uri = new Uri(e.Parameter.ToString());
            await Browser.Default.OpenAsync(uri, BrowserLaunchMode.SystemPreferred);
        }
        catch (Exception ex)
        {
            // Both commands are null, so the modal only shows the message.
            ModalErrorData modalErrorData = new()
            {
                CommandToExecuteOnClose = null,
                CommandToExecuteOnRetryButton = null,
                Message = $"Errore durante l'apertura del browser. Prova ad aprirlo manualmente inserendo l'indirizzo: '{e.Parameter.ToString()}'",
            };

            WeakReferenceMessenger.Default.Send(new ShowModalErrorMessage(modalErrorData));
        }
    }

    private void InviaModulo_Tapped(object sender, TappedEventArgs e)
    {

    }
}
