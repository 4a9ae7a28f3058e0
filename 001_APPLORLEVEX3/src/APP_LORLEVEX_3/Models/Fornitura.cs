using System.Windows.Input;
using APP_LORLEVEX_3.Helpers;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.Models;

public partial class Fornitura : ObservableObject
{
    public Fornitura()
    {
        OnApriPaginaFornitureCommand = new AsyncRelayCommand(() => Shell.Current.GoToAsync("ElencoForniturePage"));
    }

    public string ContractId { get; set; }

    public string Nome { get; set; }

    public string Indirizzo { get; set; }

    public string PodPdr { get; set; }

    /// <summary>Come la fornitura si presenta in un elenco a scelta.</summary>
    public string Text => $"{Nome} ({PodPdr})";

    public string NomeOfferta { get; set; }

    public StatoFornitura StatoAsEnum { get; set; }

    public TipoFornitura TipoAsEnum { get; set; }

    public bool MostraFrecciaPerElencoForniture { get; set; }

    public bool MostraInElencoPage { get; set; }

    [ObservableProperty]
    private bool selezionataComeDefault;

    public ICommand OnApriPaginaFornitureCommand { get; }
}
