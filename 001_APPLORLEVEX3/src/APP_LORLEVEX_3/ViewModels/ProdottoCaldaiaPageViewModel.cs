/*
 * Loads the details of one customer product, identified by the "GuidId" navigation parameter, and
 * maps the service response into a ProdottoDettaglio with its list of maintenance periods.
 * ApplyQueryAttributes has to store the id before Inizializza runs, since Inizializza does nothing
 * while the id is null.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Dettaglio di un prodotto del cliente (parametro "GuidId") con le manutenzioni e il loro stato.
/// </summary>
public partial class ProdottoCaldaiaPageViewModel : BaseViewModel, IQueryAttributable
{
    private readonly ProductService productService = new();
    private string guidId;

    public ProdottoCaldaiaPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
    }

    public IAsyncRelayCommand BackCommand { get; }

    [ObservableProperty]
    private ProdottoDettaglio prodottoDettaglio;

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // A missing key leaves guidId as it was, and a null value sets it to null, so the later
        // load is skipped.
        if (query.TryGetValue("GuidId", out var valore))
            guidId = valore?.ToString();
    }

    public override async Task Inizializza()
    {
        if (inizializzato || guidId is null)
            return;

        SetIsBusy(true);
        try
        {
            var dettaglio = await productService.GetProductDetailsAsync(guidId);
            if (!dettaglio.Success)
            {
                MessagesHelper.SendMessageShowStandardError(dettaglio.Message);
                return;
            }

            // Type and status strings that do not parse fall back to Caldaia and
            // ProssimaManutenzione instead of failing. Each date is written with the "dd/MM/yyyy"
            // pattern: two-digit day, two-digit month and four-digit year.
            ProdottoDettaglio = new ProdottoDettaglio
            {
                GuidId = dettaglio.Data.Id,
                Nome = dettaglio.Data.Name,
                TipoProdottoAsEnum = Enum.TryParse<TipoProdotto>(dettaglio.Data.Type, out var tipo) ? tipo : TipoProdotto.Caldaia,
                RataMensile = dettaglio.Data.MonthlyInstallment,
                Periodi = dettaglio.Data.MaintenancePeriods.Select(x => new PeriodoManutenzione
                {
                    Periodo = x.Date.ToString("dd/MM/yyyy"),
                    StatoManutenzioneAsEnum = Enum.TryParse<StatoManutenzione>(x.Status, out var stato) ? stato : StatoManutenzione.ProssimaManutenzione
                }).ToList()
            };
            // Reached only after ProdottoDettaglio is set, so a failed call never runs the base
            // initialisation step.
            await base.Inizializza();
        }
        finally
        {
            // Runs on every path, including the early return after a failed response, so the busy
            // indicator is always cleared.
            SetIsBusy(false);
        }
    }
}
