/*
 * Shows one ticket, received as the Ticket navigation query parameter, and lets the user download
 * its attachment. ScaricaDocumenti derives a file name from the URL and passes both to
 * Generics.DownloadFileFromUrl; any exception becomes a generic error message without retry.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.ViewModels;

[QueryProperty(nameof(Ticket), nameof(Ticket))]
public partial class TicketPageViewModel : BaseViewModel
{
    public TicketPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        ScaricaDocumentiCommand = new AsyncRelayCommand(ScaricaDocumenti);
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand ScaricaDocumentiCommand { get; }

    [ObservableProperty]
    private Ticket ticket;

    /// <summary>
    /// Scarica il documento allegato al ticket e lo apre.
    /// </summary>
    private async Task ScaricaDocumenti()
    {
        // With no ticket or no URL there is no download and no message.
        if (string.IsNullOrEmpty(Ticket?.FileUrl))
            return;

        try
        {
            SetIsBusy(true);
            // The name is the last path segment, unescaped, with any query ignored: a path ending
            // in /allegati/Modulo%20firmato.pdf gives "Modulo firmato.pdf". A relative or
            // malformed URL throws here and ends in the catch.
            var nomeFile = Uri.UnescapeDataString(Path.GetFileName(new Uri(Ticket.FileUrl).AbsolutePath));
            await Generics.DownloadFileFromUrl(Ticket.FileUrl, nomeFile);
        }
        catch (Exception ex)
        {
            AnalyticsHelper.SegnalaEccezioneGestita(ex);
            MessagesHelper.SendMessageShowStandardError(ReservedAreaService.ErroreGenerico, null);
        }
        finally
        {
            SetIsBusy(false);
        }
    }
}
