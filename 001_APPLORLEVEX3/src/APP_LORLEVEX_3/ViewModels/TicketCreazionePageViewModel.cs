using System.Collections.ObjectModel;
using APP_LORLEVEX_3.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.ViewModels;

public partial class TicketCreazionePageViewModel : BaseViewModel
{
    public TicketCreazionePageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        AllegaFileCommand = new AsyncRelayCommand(() => throw new NotImplementedException());
        EliminaDocumentoCommand = new AsyncRelayCommand(() => throw new NotImplementedException());
        InviaCommand = new AsyncRelayCommand(() => throw new NotImplementedException());
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand AllegaFileCommand { get; }

    public IAsyncRelayCommand EliminaDocumentoCommand { get; }

    public IAsyncRelayCommand InviaCommand { get; }

    public ObservableCollection<Fornitura> FornitureDisponibili { get; } = new();

    public ObservableCollection<string> TipiRichiesta { get; } = new();

    public ObservableCollection<string> Argomenti { get; } = new();

    [ObservableProperty]
    private Fornitura fornituraSelezionata;

    [ObservableProperty]
    private string tipoRichiestaSelezionata;

    [ObservableProperty]
    private string argomentoSelezionato;

    [ObservableProperty]
    private string testoMessaggio;

    [ObservableProperty]
    private bool possoEliminareDocumento;

    [ObservableProperty]
    private string erroreCaricamentoDocumento;
}
