using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Disattivazione dell'utenza, passo 3: dati anagrafici e indirizzo dell'erede.
/// </summary>
public partial class DisattivazioneUtenzaStep3PageViewModel : BaseViewModel
{
    public ObservableCollection<string> ComuniDisponibiliEredeAnagrafica { get; } = new();

    public ObservableCollection<string> OpzioniSessoDisponibili { get; } = new();

    public ObservableCollection<string> NazioniDisponibili { get; } = new();

    public ObservableCollection<string> ProvinceDisponibili { get; } = new();

    public ObservableCollection<string> ComuniDisponibiliEredeIndirizzo { get; } = new();

    public ObservableCollection<string> TipiIndirizzoDisponibili { get; } = new();

    [ObservableProperty]
    private string comuneSelezionatoEredeAnagrafica;

    [ObservableProperty]
    private DateTime dataMassimaPerDataNascitaErede = DateTime.Today;

    [ObservableProperty]
    private DateTime dataMinimaPerDataNascitaErede = DateTime.Today.AddYears(-120);

    [ObservableProperty]
    private DateTime dataNascitaErede = DateTime.Today;

    [ObservableProperty]
    private bool dataNascitaEredeSelezionataDaUI;

    [ObservableProperty]
    private string sessoSelezionato;

    [ObservableProperty]
    private string nazioneSelezionataEredeIndirizzo;

    [ObservableProperty]
    private bool italiaSelezionataEredeIndirizzo;

    [ObservableProperty]
    private string provinciaSelezionataEredeIndirizzo;

    [ObservableProperty]
    private string comuneSelezionatoEredeIndirizzo;

    [ObservableProperty]
    private string tipoIndirizzoSelezionato;

    [ObservableProperty]
    private bool isLocalitaNonItalianaValid;

    [ObservableProperty]
    private bool isDenominazioneValid;

    [ObservableProperty]
    private bool isCivicoValid;
}
