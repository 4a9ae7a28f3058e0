/*
 * Code-behind for a Grid template that handles tapped links by opening them in the system browser
 * or downloading them, and shows an error modal through the messenger when that fails.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.Models;
using CommunityToolkit.Mvvm.Messaging;

namespace APP_LORLEVEX_3.DataTemplates;

public partial class FAQDataTemplate : Grid
{
	public FAQDataTemplate()
	{
		InitializeComponent();
	}

    private async void Link_Tapped(object sender, TappedEventArgs e)
    {
        try
        {
            // Any parameter containing "http", in any letter case, is opened as a URI; everything
            // else goes to the download helper under a fixed file name.
            if (e.Parameter.ToString().ToLower().Contains("http"))
                await Browser.Default.OpenAsync(new Uri(e.Parameter.ToString()), BrowserLaunchMode.SystemPreferred);
            else await Generics.DownloadFile(e.Parameter.ToString(), "DocumentoFaq.pdf");
        }
        catch (Exception)
        {
            // Exceptions from either branch, including a malformed URI, land here, and the message
            // includes the raw parameter so the user can open it manually.
            ModalErrorData modalErrorData = new ModalErrorData();
			modalErrorData.Message = $"Errore durante l'apertura del browser. Prova ad aprirlo manualmente inserendo l'indirizzo: '{e.Parameter.ToString()}'";
            modalErrorData.CommandToExecuteOnRetryButton = null;
            modalErrorData.CommandToExecuteOnClose = null;
            WeakReferenceMessenger.Default.Send(new ShowModalErrorMessage(modalErrorData));
        }
    }
}
