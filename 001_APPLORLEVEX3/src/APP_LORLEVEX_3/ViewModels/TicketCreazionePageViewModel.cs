/*
 * Drives the ticket form. Inizializza loads the customer's supplies, request types and topics
 * once; the user picks one of each and writes a message; InviaCommand sends them with an optional
 * attachment. The four picked values feed PossoInviareTicket, which gates InviaCommand and is
 * checked again inside Invia. AllegaFile and EliminaDocumento share the private name and Base64
 * content fields that Invia sends. Choosing a supply also rebuilds Ticket from it.
 */
using System.Collections.ObjectModel;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea;

namespace APP_LORLEVEX_3.ViewModels;

public partial class TicketCreazionePageViewModel : BaseViewModel
{
    /// <summary>
    /// Length counts every character, spaces included, so a 501-character message keeps
    /// InviaCommand disabled.
    /// </summary>
    public const int LunghezzaMassimaMessaggio = 500;

    public const string ErroreTipoDocumento = "Sono ammessi solo file .doc, .docx, .png, .jpg, .jpeg o .pdf";

    /// <summary>
    /// Compared against the lowercased extension, so "SCAN.PDF" is accepted, while a file with no
    /// extension gives "" and is rejected.
    /// </summary>
    private static readonly string[] EstensioniAmmesse = { ".doc", ".docx", ".png", ".jpg", ".jpeg", ".pdf" };

    /// <summary>
    /// Both fields are set together by AllegaFile and cleared together by EliminaDocumento; both
    /// are null when nothing is attached, and Invia sends them as they are.
    /// </summary>
    private string nomeDocumento;
    private string contenutoDocumento;

    public TicketCreazionePageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        AllegaFileCommand = new AsyncRelayCommand(AllegaFile);
        EliminaDocumentoCommand = new RelayCommand(EliminaDocumento);
        // CanExecute is the same rule as PossoInviareTicket; the NotifyCanExecuteChangedFor
        // attributes on the four inputs make the button re-evaluate it.
        InviaCommand = new AsyncRelayCommand(Invia, () => PossoInviareTicket);
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand AllegaFileCommand { get; }

    public IRelayCommand EliminaDocumentoCommand { get; }

    public IAsyncRelayCommand InviaCommand { get; }

    public ObservableCollection<Fornitura> FornitureDisponibili { get; } = new();

    public ObservableCollection<SelectOptionResponseDTOOut> TipiRichiesta { get; } = new();

    public ObservableCollection<SelectOptionResponseDTOOut> Argomenti { get; } = new();

    /// <summary>
    /// La fornitura scelta, come la mostra l'intestazione della pagina.
    /// </summary>
    [ObservableProperty]
    private Ticket ticket;

    /// <summary>
    /// Each of the four inputs also raises a change for PossoInviareTicket, so the bound send state
    /// follows every edit.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoInviareTicket))]
    [NotifyCanExecuteChangedFor(nameof(InviaCommand))]
    private Fornitura fornituraSelezionata;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoInviareTicket))]
    [NotifyCanExecuteChangedFor(nameof(InviaCommand))]
    private SelectOptionResponseDTOOut tipoRichiestaSelezionata;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoInviareTicket))]
    [NotifyCanExecuteChangedFor(nameof(InviaCommand))]
    private SelectOptionResponseDTOOut argomentoSelezionato;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoInviareTicket))]
    [NotifyCanExecuteChangedFor(nameof(InviaCommand))]
    private string testoMessaggio;

    /// <summary>
    /// Becomes true only after a successful attach and false again only through EliminaDocumento.
    /// </summary>
    [ObservableProperty]
    private bool possoEliminareDocumento;

    /// <summary>
    /// Set to ErroreTipoDocumento on a rejected extension and cleared on a successful attach; a
    /// cancelled pick or EliminaDocumento leaves it as it was.
    /// </summary>
    [ObservableProperty]
    private string erroreCaricamentoDocumento;

    /// <summary>
    /// Fornitura, tipologia, argomento e messaggio (di al più 500 caratteri) sono impostati.
    /// </summary>
    public bool PossoInviareTicket =>
        FornituraSelezionata is not null
        && TipoRichiestaSelezionata is not null
        && ArgomentoSelezionato is not null
        && !string.IsNullOrWhiteSpace(TestoMessaggio)
        && TestoMessaggio.Length <= LunghezzaMassimaMessaggio;

    /// <summary>
    /// Alla prima comparsa: le forniture del cliente, le tipologie di richiesta e gli argomenti dal server.
    /// </summary>
    public override async Task Inizializza()
    {
        if (inizializzato)
            return;

        try
        {
            SetIsBusy(true);

            var servizio = new TicketService();
            // The three calls run one after another and all must succeed. On failure the message
            // comes from the first that failed, in the order contracts, types, topics, and the
            // retry reruns Inizializza.
            var contratti = await new ContractService().GetContractsBasicInfoAsync();
            var tipi = await servizio.GetRequestTypeAsync();
            var argomenti = await servizio.GetTicketTopicsAsync();
            if (!contratti.Success || !tipi.Success || !argomenti.Success)
            {
                var errore = !contratti.Success ? contratti.Message : !tipi.Success ? tipi.Message : argomenti.Message;
                MessagesHelper.SendMessageShowStandardError(errore, new AsyncRelayCommand(Inizializza));
                return;
            }

            FornitureDisponibili.Clear();
            foreach (var contratto in contratti.Data ?? Enumerable.Empty<ContractBasicInfoDTOOut>())
                FornitureDisponibili.Add(Fornitura.Da(contratto));

            TipiRichiesta.Clear();
            foreach (var tipo in tipi.Data ?? new())
                TipiRichiesta.Add(tipo);

            Argomenti.Clear();
            foreach (var argomento in argomenti.Data ?? new())
                Argomenti.Add(argomento);

            // Reached only after all three lists are filled, so the early error return skips it.
            await base.Inizializza();
        }
        finally
        {
            SetIsBusy(false);
        }
    }

    /// <summary>
    /// Null clears Ticket; otherwise a new Ticket copies the id, type, name and POD/PDR of the
    /// chosen supply.
    /// </summary>
    partial void OnFornituraSelezionataChanged(Fornitura value)
    {
        Ticket = value is null ? null : new Ticket
        {
            ContractId = value.ContractId,
            TipoFornituraAsEnum = value.TipoAsEnum,
            NomeFornitura = value.Nome,
            PODPDRID = value.PodPdr
        };
    }

    /// <summary>
    /// Allega un file scelto dall'utente, se di un tipo ammesso.
    /// </summary>
    private async Task AllegaFile()
    {
        // The result is null when the user cancels, and then nothing changes.
        var file = await FilePicker.Default.PickAsync(new PickOptions { PickerTitle = "Allega documento" });
        if (file is null)
            return;

        if (!EstensioniAmmesse.Contains(Path.GetExtension(file.FileName).ToLowerInvariant()))
        {
            ErroreCaricamentoDocumento = ErroreTipoDocumento;
            return;
        }

        // The whole file is read into memory and Base64-encoded, which grows it by a third: 3
        // bytes become 4 characters, so a 300 KB file becomes a 400 KB string.
        using var stream = await file.OpenReadAsync();
        using var memoria = new MemoryStream();
        await stream.CopyToAsync(memoria);

        // A new attach replaces any earlier one; only one document is held at a time.
        nomeDocumento = file.FileName;
        contenutoDocumento = Convert.ToBase64String(memoria.ToArray());
        ErroreCaricamentoDocumento = null;
        PossoEliminareDocumento = true;
    }

    private void EliminaDocumento()
    {
        nomeDocumento = null;
        contenutoDocumento = null;
        PossoEliminareDocumento = false;
    }

    /// <summary>
    /// Invia il ticket al server e mostra l'esito.
    /// </summary>
    private async Task Invia()
    {
        // Repeats the command's rule so that a call with incomplete fields sends nothing.
        if (!PossoInviareTicket)
            return;

        try
        {
            SetIsBusy(true);

            // The Value of each selected option is what goes to the server; with no attachment,
            // FileName and FileContent are null.
            var risposta = await new TicketService().CreateTicketAsync(new ERPTicketDTOIn
            {
                ContractId = FornituraSelezionata.ContractId,
                RequestType = TipoRichiestaSelezionata.Value,
                RequestTopic = ArgomentoSelezionato.Value,
                Message = TestoMessaggio,
                FileName = nomeDocumento,
                FileContent = contenutoDocumento
            });

            // A failed send shows the server message with no retry, and the form keeps what the
            // user entered.
            if (!risposta.Success)
            {
                MessagesHelper.SendMessageShowStandardError(risposta.Message, null);
                return;
            }

            // risposta.Data is shown as the ticket identifier, and closing the dialog runs
            // BackCommand.
            ShowModalDialog(new FeedbackModalViewModel
            {
                Type = FeedbackModalType.Success,
                TextTitleRow1 = "Richiesta inviata",
                TextTitleRow2 = $"Ticket {risposta.Data}",
                TextMessageFormatted = new FormattedString { Spans = { new Span { Text = "Abbiamo ricevuto la tua richiesta: ti risponderemo al più presto." } } },
                ShowCloseButton = true,
                ExecuteOnCloseButtonCommand = BackCommand
            });
        }
        finally
        {
            SetIsBusy(false);
        }
    }
}
