using System.Text.RegularExpressions;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Dashboard del cliente senza forniture: collega una fornitura con il suo POD (luce) o PDR (gas) e mostra l'offerta.
/// </summary>
public partial class DashboardNoForniturePageViewModel : BaseViewModel
{
    /// <summary>POD: IT, codice del distributore (3 cifre), E e 8 cifre. PDR: 14 cifre.</summary>
    private static readonly Regex FormatoPodPdr = new(@"^(IT\d{3}E\d{8}|\d{14})$", RegexOptions.IgnoreCase);

    private readonly ContractService contractService = new();
    private readonly OfferService offerService = new();

    public DashboardNoForniturePageViewModel()
    {
        InserisciPODPDRCommand = new AsyncRelayCommand(InserisciPODPDR, () => IsPODPDRValid);
        VediTutteCommand = new AsyncRelayCommand(VediTutte);
    }

    public IAsyncRelayCommand InserisciPODPDRCommand { get; }

    public IAsyncRelayCommand VediTutteCommand { get; }

    [ObservableProperty]
    private string nomeUtenteUI;

    [ObservableProperty]
    private string pODPDR;

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(InserisciPODPDRCommand))]
    private bool isPODPDRValid;

    [ObservableProperty]
    private Banner banner;

    partial void OnPODPDRChanged(string value)
    {
        IsPODPDRValid = value is not null && FormatoPodPdr.IsMatch(value.Trim());
    }

    public override async Task Inizializza()
    {
        await base.Inizializza();

        NomeUtenteUI = ((App)Application.Current).NomeCompleto;

        var risposta = await offerService.GetReservedAreaBannersByContractIdAsync();
        if (risposta.Success && risposta.Data.FirstOrDefault() is { } offerta)
            Banner = Banner.Da(offerta);
    }

    /// <summary>
    /// Esce dall'account e torna alla pagina di login.
    /// </summary>
    public Task NavigateToLoginPage()
    {
        return ((App)Application.Current).GoToLogin(true);
    }

    /// <summary>
    /// Chiede al server di collegare al cliente la fornitura del POD/PDR inserito; se ci riesce, mostra la dashboard
    /// con le forniture.
    /// </summary>
    private async Task InserisciPODPDR()
    {
        SetIsBusy(true);
        var risposta = await contractService.LinkPodPdrAsync(PODPDR.Trim());
        SetIsBusy(false);

        if (!risposta.Success)
        {
            MessagesHelper.SendMessageShowStandardError(risposta.Message);
            return;
        }

        PODPDR = string.Empty;
        await LocalStorage.Set("KEY_SECSTORAGE_FORNITURE_PRESENTI", true.ToString());
        ((AppShell)Shell.Current).SetDashboard(true);
        await Shell.Current.GoToAsync("//DashboardForniturePage");
    }

    private async Task VediTutte()
    {
        var urlOfferte = await LocalStorage.Get("KEY_SECSTORAGE_URL_OFFERTE_SITO");
        if (!string.IsNullOrWhiteSpace(urlOfferte))
            await Browser.Default.OpenAsync(urlOfferte, BrowserLaunchMode.SystemPreferred);
    }
}
