/*
 * Collects a meter reading as six one-digit boxes for the current supply. The supply comes from
 * BaseFornituraViewModel: the one passed in navigation, otherwise the user's default. On send, the
 * server's self-reading window is checked first, and the digits go as one integer only while it is
 * open. Success shows a modal whose close button runs BackCommand, leaving the page.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ReservedArea.Readings;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Autolettura del contatore della fornitura: le sei cifre prima della virgola, inviate se la finestra
/// dell'autolettura è aperta.
/// </summary>
public partial class AutoletturaPageViewModel : BaseFornituraViewModel
{
    /// <summary>
    /// A single ReadingService serves both the window check and the send.
    /// </summary>
    private readonly ReadingService readingService = new();

    public AutoletturaPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        InviaAutoletturaCommand = new AsyncRelayCommand(InviaAutolettura);
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand InviaAutoletturaCommand { get; }

    #region [PROPRIETA']

    /// <summary>
    /// G1 to G6 each hold one digit, and G1 is the most significant because they are joined in that
    /// order.
    /// </summary>
    [ObservableProperty]
    private string g1;

    [ObservableProperty]
    private string g2;

    [ObservableProperty]
    private string g3;

    [ObservableProperty]
    private string g4;

    [ObservableProperty]
    private string g5;

    [ObservableProperty]
    private string g6;

    #endregion

    public override async Task Inizializza()
    {
        if (inizializzato)
            return;

        await base.Inizializza();

        // Resolving FornituraSelezionata here makes its ContractId available to InviaAutolettura.
        await FornituraCorrente();
    }

    private async Task InviaAutolettura()
    {
        var cifre = new[] { G1, G2, G3, G4, G5, G6 };
        // Each box must hold exactly one character, and that character must be a digit. A null
        // box, an empty one or one with two characters fails the whole reading before any server
        // call.
        if (cifre.Any(c => c is not { Length: 1 } || !char.IsDigit(c[0])))
        {
            MessagesHelper.SendMessageShowStandardError("Inserisci tutte le cifre della lettura, una per casella.");
            return;
        }

        SetIsBusy(true);
        try
        {
            // The window is asked again on every send, with the supply's ContractId.
            var finestra = await readingService.GetSelfReadingWindowAsync(FornituraSelezionata.ContractId);
            if (!finestra.Success)
            {
                MessagesHelper.SendMessageShowStandardError(finestra.Message);
                return;
            }

            if (!finestra.Data.IsOpen)
            {
                MessagesHelper.SendMessageShowStandardError($"La finestra per l'autolettura è chiusa: potrai inviarla dal {finestra.Data.StartDate.GetDateStringForUI()} al {finestra.Data.EndDate.GetDateStringForUI()}.");
                return;
            }

            // Leading zeros vanish: boxes 0, 0, 1, 2, 3, 4 give "001234" and the value 1234. Six
            // digits reach at most 999999, which fits an int.
            var lettura = int.Parse(string.Concat(cifre));
            var invio = await readingService.SendSelfReadingAsync(new SelfReadingDTOIn
            {
                ContractId = FornituraSelezionata.ContractId,
                ReadingValue = lettura
            });
            if (!invio.Success)
            {
                MessagesHelper.SendMessageShowStandardError(invio.Message);
                return;
            }

            ShowModalDialog(new FeedbackModalViewModel
            {
                Type = FeedbackModalType.Success,
                TextTitleRow1 = "Autolettura",
                TextTitleRow2 = "inviata con successo",
                TextMessageFormatted = new FormattedString { Spans = { new Span { Text = $"La lettura {lettura} è stata registrata." } } },
                ShowCloseButton = true,
                ExecuteOnCloseButtonCommand = BackCommand
            });
        }
        finally
        {
            // The finally clears the busy state on every early return and on exceptions too.
            SetIsBusy(false);
        }
    }
}
