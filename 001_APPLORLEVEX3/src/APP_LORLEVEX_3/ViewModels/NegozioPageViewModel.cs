/*
 * Shows one shop received as the "Negozio" navigation parameter. From it the user can go back,
 * open the shop's position in a maps app, or start booking an appointment, which forwards the same
 * shop to the first booking step.
 */
using System.Globalization;
using APP_LORLEVEX_3.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.ViewModels;

[QueryProperty(nameof(NegozioSelezionato), "Negozio")]
public partial class NegozioPageViewModel : BaseViewModel
{
    public NegozioPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        NavigatoreCommand = new AsyncRelayCommand(ApriNavigatore);
        PrenotaAppuntamentoCommand = new AsyncRelayCommand(PrenotaAppuntamento);
    }

    [ObservableProperty]
    private Negozio negozioSelezionato;

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand NavigatoreCommand { get; }

    public IAsyncRelayCommand PrenotaAppuntamentoCommand { get; }

    /// <summary>
    /// Apre l'app delle mappe sul negozio.
    /// </summary>
    private Task ApriNavigatore()
    {
        // Invariant culture keeps the decimal point a dot. Under Italian settings 1.5 would
        // otherwise print as "1,5" and break the comma-separated pair, for example "1.5,2.25".
        var coordinate = string.Format(CultureInfo.InvariantCulture, "{0},{1}", NegozioSelezionato.Latitudine, NegozioSelezionato.Longitudine);
        // The geo URI puts the coordinates both as the target and as the query, with the escaped
        // shop name in parentheses as its label.
        return Launcher.Default.OpenAsync(new Uri($"geo:{coordinate}?q={coordinate}({Uri.EscapeDataString(NegozioSelezionato.Nome)})"));
    }

    private Task PrenotaAppuntamento()
    {
        return Shell.Current.GoToAsync(nameof(Views.AppuntamentoStep1Page), new Dictionary<string, object> { { "Negozio", NegozioSelezionato } });
    }
}
