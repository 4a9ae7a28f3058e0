/*
 * Second step of deactivating a supply. It receives the request started in step 1 and lets the
 * user choose a date and say whether an heir is asking. On continue, it writes these choices into
 * that same request object and passes it to step 3 or step 4.
 */
using APP_LORLEVEX_3.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Disattivazione dell'utenza, passo 2: data della disattivazione e chi la chiede; l'erede dà nome, cognome e
/// codice fiscale e prosegue con i suoi dati al passo 3, il titolare va al riepilogo.
/// </summary>
public partial class DisattivazioneUtenzaStep2PageViewModel : BaseViewModel, IQueryAttributable
{
    public DisattivazioneUtenzaStep2PageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        ProseguiCommand = new AsyncRelayCommand(Prosegui);
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand ProseguiCommand { get; }

    [ObservableProperty]
    private RichiestaDisattivazione richiestaDisattivazione = new();

    /// <summary>
    /// Both dates start at today, taken when the view model is created.
    /// </summary>
    [ObservableProperty]
    private DateTime dataMinimaDisattivazione = DateTime.Today;

    [ObservableProperty]
    private DateTime dataDisattivazione = DateTime.Today;

    /// <summary>
    /// These properties notify PossoProseguire, so the continue state follows each keystroke.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoProseguire))]
    private bool isErede;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoProseguire))]
    private string nomeErede;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoProseguire))]
    private string cognomeErede;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoProseguire))]
    private string codiceFiscaleErede;

    /// <summary>
    /// The account holder can always continue. An heir needs all three fields non-blank; for
    /// example, IsErede with a blank surname gives false.
    /// </summary>
    public bool PossoProseguire => !IsErede
        || (!string.IsNullOrWhiteSpace(NomeErede) && !string.IsNullOrWhiteSpace(CognomeErede) && !string.IsNullOrWhiteSpace(CodiceFiscaleErede));

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // The request is replaced only when the parameter really is a RichiestaDisattivazione;
        // otherwise the empty default stays.
        if (query.TryGetValue("RichiestaDisattivazione", out var richiesta) && richiesta is RichiestaDisattivazione r)
            RichiestaDisattivazione = r;
    }

    private Task Prosegui()
    {
        // The command has no can-execute check, so the rule is enforced again here.
        if (!PossoProseguire)
            return Task.CompletedTask;

        // Writes into the object received from step 1, so the next steps get the same request.
        RichiestaDisattivazione.DataDisattivazione = DataDisattivazione;
        RichiestaDisattivazione.IsErede = IsErede;
        // Heir fields are cleared when the requester is not an heir, so text typed before the
        // switch was turned off is not passed on.
        RichiestaDisattivazione.NomeErede = IsErede ? NomeErede : null;
        RichiestaDisattivazione.CognomeErede = IsErede ? CognomeErede : null;
        RichiestaDisattivazione.CodiceFiscaleErede = IsErede ? CodiceFiscaleErede : null;

        // An heir goes to step 3 for their details; the account holder goes straight to step 4.
        return Shell.Current.GoToAsync(IsErede ? "DisattivazioneUtenzaStep3Page" : "DisattivazioneUtenzaStep4Page",
            new Dictionary<string, object> { { "RichiestaDisattivazione", RichiestaDisattivazione } });
    }
}
