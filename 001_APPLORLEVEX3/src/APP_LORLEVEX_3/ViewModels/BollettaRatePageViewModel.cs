/*
 * Fetches a bill's installments each time the page appears and maps each one to a Rata with IsRata
 * true. The bill id comes from the response, not from the query. DatiDisponibili tells the view
 * whether there is any installment to show.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using MvvmHelpers;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Le rate di una bolletta.
/// </summary>
[QueryProperty(nameof(IdBolletta), "IdBolletta")]
public partial class BollettaRatePageViewModel : BaseViewModel
{
    private readonly BillService billService = new();

    public BollettaRatePageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
    }

    public IAsyncRelayCommand BackCommand { get; }

    [ObservableProperty]
    private string idBolletta;

    public ObservableRangeCollection<Rata> Rate { get; } = new();

    [ObservableProperty]
    private bool datiDisponibili;

    public override async Task Inizializza()
    {
        // There is no inizializzato guard, so every appearance fetches the installments again.
        await base.Inizializza();

        try
        {
            IsBusy = true;

            var risposta = await billService.GetBillInstallmentsAsync(IdBolletta);
            if (!risposta.Success)
            {
                MessagesHelper.SendMessageShowStandardError(risposta.Message);
                return;
            }

            Rate.ReplaceRange(risposta.Data.Installments.Select(x => new Rata
            {
                IdBolletta = risposta.Data.BillId,
                IdRata = x.InstallmentId,
                IsRata = true,
                Importo = x.Amount
            }));
            // On failure the early return skips this line, so DatiDisponibili keeps its previous
            // value, false at first.
            DatiDisponibili = Rate.Count > 0;
        }
        finally
        {
            IsBusy = false;
        }
    }
}
