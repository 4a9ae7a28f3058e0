/*
 * Drives the detail page of one supply: it takes the supply from the "Fornitura" navigation
 * parameter, or, when none was passed, the default supply among those the app has loaded.
 * Inizializza then loads the contract details, which rebuild the supply and refill the request
 * history. Documents for a pending request are not sent by a command but in answer to an
 * InvioDocumentiStoricoRichiestaMessage, whose subscription is opened by
 * RegistraPerInvioDocumentiStoricoRichiesta and closed by
 * DeregistraPerInvioDocumentiStoricoRichiesta. A successful upload reloads the details.
 * Deactivation first asks the server whether it is allowed and only then opens the first
 * deactivation step.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using galneRix.Com.Models.DTO.ReservedArea.Deactivation;
using MvvmHelpers;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Dettaglio di una fornitura: i dati del contratto, lo storico delle richieste (con l'invio dei documenti che
/// attendono) e la disattivazione.
/// </summary>
[QueryProperty(nameof(Fornitura), "Fornitura")]
public partial class FornituraPageViewModel : BaseViewModel
{
    /// <summary>
    /// contractService serves the details and the document upload; contractServicesService is used
    /// only for the deactivation check.
    /// </summary>
    private readonly ContractService contractService = new();
    private readonly ContractServicesService contractServicesService = new();

    public FornituraPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        DisattivaFornituraCommand = new AsyncRelayCommand(DisattivaFornitura);
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand DisattivaFornituraCommand { get; }

    [ObservableProperty]
    private Fornitura fornitura;

    [ObservableProperty]
    private bool richiesteDisponibili;

    public ObservableRangeCollection<RichiestaFornitura> StoricoRichieste { get; } = new();

    public override async Task Inizializza()
    {
        await base.Inizializza();

        // ??= keeps a supply passed through navigation, and the default is looked up only when
        // none came; if that lookup finds nothing, no details are loaded.
        Fornitura ??= await FornitureHelper.CercaFornituraDefault(((App)Application.Current).Forniture);
        if (Fornitura is not null)
            await CaricaDettagli();
    }

    public void RegistraPerInvioDocumentiStoricoRichiesta()
    {
        // The IsRegistered check makes repeated calls harmless, since WeakReferenceMessenger
        // throws when the same recipient registers twice for one message type.
        if (!WeakReferenceMessenger.Default.IsRegistered<InvioDocumentiStoricoRichiestaMessage>(this))
            WeakReferenceMessenger.Default.Register<InvioDocumentiStoricoRichiestaMessage>(this, async (r, m) =>
            {
                // The messenger does not await this async handler, so an exception leaving it
                // would reach no caller; it is caught here instead.
                try
                {
                    await InviaDocumenti(m.Value);
                }
                catch (Exception ex)
                {
                    // Clears the busy state that InviaDocumenti may have set before failing, for
                    // example while a file was being read.
                    SetIsBusy(false);
                    AnalyticsHelper.SegnalaEccezioneGestita(ex);
                    MessagesHelper.SendMessageShowStandardError(ReservedAreaService.ErroreGenerico);
                }
            });
    }

    public void DeregistraPerInvioDocumentiStoricoRichiesta()
    {
        WeakReferenceMessenger.Default.Unregister<InvioDocumentiStoricoRichiestaMessage>(this);
    }

    private async Task CaricaDettagli()
    {
        SetIsBusy(true);
        // The busy state is cleared before the result is checked, so a failure leaves the previous
        // supply and history on screen.
        var risposta = await contractService.GetContractDetailsForAppAsync(Fornitura.ContractId);
        SetIsBusy(false);

        if (!risposta.Success)
        {
            MessagesHelper.SendMessageShowStandardError(risposta.Message);
            return;
        }

        Fornitura = Fornitura.Da(risposta.Data);
        // ReplaceRange swaps the whole history in a single collection change; RichiesteDisponibili
        // then follows the new count, becoming false when the server returns no requests.
        StoricoRichieste.ReplaceRange(risposta.Data.Requests.Select(RichiestaFornitura.Da));
        RichiesteDisponibili = StoricoRichieste.Count > 0;
    }

    /// <summary>
    /// Invia il documento di identità e il modulo firmato della richiesta, poi ricarica lo storico.
    /// </summary>
    private async Task InviaDocumenti(RichiestaFornitura richiesta)
    {
        SetIsBusy(true);
        // Both files are read and base64-encoded before the request is sent; each extension comes
        // from its file name, with the dot, so "carta.pdf" gives ".pdf".
        var risposta = await contractService.SendRequestDocumentsAsync(new ContractDeactivationFilesDTOIn
        {
            ContractId = richiesta.ContractId,
            RequestId = richiesta.IdRichiesta,
            IdentityDocumentFileBase64String = await LeggiBase64(richiesta.DocumentoIdentita),
            IdentityDocumentFileExtension = Path.GetExtension(richiesta.DocumentoIdentita.FileName),
            SignedRequestDocumentFileBase64String = await LeggiBase64(richiesta.ModuloFirmato),
            SignedRequestDocumentFileExtension = Path.GetExtension(richiesta.ModuloFirmato.FileName)
        });
        SetIsBusy(false);

        if (!risposta.Success)
        {
            MessagesHelper.SendMessageShowStandardError(risposta.Message);
            return;
        }

        MessagesHelper.SendMessageShowCustomModal(new FeedbackModalViewModel
        {
            Type = FeedbackModalType.Success,
            TextTitleRow1 = "Documenti inviati",
            TextTitleRow2 = "Grazie!",
            TextMessageFormatted = new FormattedString { Spans = { new Span { Text = "Abbiamo ricevuto i documenti della tua richiesta." } } }
        });
        // Reloading makes the history show the server's state after the upload.
        await CaricaDettagli();
    }

    /// <summary>
    /// The whole file is copied into memory before encoding, so the string grows to about four
    /// thirds of the file size; both streams are disposed on return.
    /// </summary>
    private static async Task<string> LeggiBase64(FileResult file)
    {
        using var stream = await file.OpenReadAsync();
        using var memoria = new MemoryStream();
        await stream.CopyToAsync(memoria);
        return Convert.ToBase64String(memoria.ToArray());
    }

    /// <summary>
    /// Avvia la disattivazione se il server la consente, altrimenti lo spiega con un popup.
    /// </summary>
    private async Task DisattivaFornitura()
    {
        SetIsBusy(true);
        var risposta = await contractServicesService.ContractCanBeDeactivatedAsync(Fornitura.ContractId);
        SetIsBusy(false);

        if (!risposta.Success)
        {
            MessagesHelper.SendMessageShowStandardError(risposta.Message);
            return;
        }

        // Any value other than true shows the explanation popup instead of navigating.
        if (risposta.Data != true)
        {
            ShowModalPopup(new PopupModalViewModel
            {
                TextTitle = "Disattivazione non disponibile",
                TextMessage = "La fornitura non è attiva oppure c'è già una richiesta di disattivazione in corso."
            });
            return;
        }

        // The supply is passed under the same "Fornitura" key that this page reads.
        await Shell.Current.GoToAsync("DisattivazioneUtenzaStep1Page", new Dictionary<string, object> { { "Fornitura", Fornitura } });
    }
}
