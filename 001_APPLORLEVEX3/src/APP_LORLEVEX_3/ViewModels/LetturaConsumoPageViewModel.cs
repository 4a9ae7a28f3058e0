/*
 * Shows the detail of one reading. Shell delivers its id through the "IdLettura" query parameter.
 * Inizializza fetches that reading from the reading service and copies its fields into a
 * LetturaConsumo for the page, including the F1, F2 and F3 consumptions that the list rows leave
 * out, and it also exposes the PodPdr value separately.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Dettaglio di una lettura scelta dall'elenco delle letture e dei consumi.
/// </summary>
[QueryProperty(nameof(IdLettura), "IdLettura")]
public partial class LetturaConsumoPageViewModel : BaseViewModel
{
    private readonly ReadingService readingService = new();

    public LetturaConsumoPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
    }

    public IAsyncRelayCommand BackCommand { get; }

    /// <summary>
    /// Filled by Shell from the "IdLettura" key, which the list page passes. Inizializza reads it,
    /// so it has to be set before that call. It stays 0 if the key is missing.
    /// </summary>
    public int IdLettura { get; set; }

    [ObservableProperty]
    private LetturaConsumo lettura;

    [ObservableProperty]
    private string podPdr;

    public override async Task Inizializza()
    {
        if (inizializzato)
            return;

        // Awaited before the fetch, so it runs even when the fetch below fails.
        await base.Inizializza();

        SetIsBusy(true);
        try
        {
            var risposta = await readingService.GetReadingByIdAsync(IdLettura);
            // On failure the standard error is shown, and Lettura and PodPdr keep their previous
            // values.
            if (!risposta.Success)
            {
                MessagesHelper.SendMessageShowStandardError(risposta.Message);
                return;
            }

            var dettaglio = risposta.Data;
            PodPdr = dettaglio.PodPdr;
            // Lettura is replaced as a whole object, so a single change notification refreshes
            // every field bound to it.
            Lettura = new LetturaConsumo
            {
                Id = dettaglio.ReadingId,
                DataLettura = dettaglio.ReadingDate,
                DataLetturaPrecedente = dettaglio.PreviousReadingDate,
                TipoLettura = dettaglio.ReadingType,
                Lettura = dettaglio.ReadingValue,
                Consumo = dettaglio.Consumption,
                ConsumoF1 = dettaglio.ConsumptionF1,
                ConsumoF2 = dettaglio.ConsumptionF2,
                ConsumoF3 = dettaglio.ConsumptionF3,
                UnitaMisura = dettaglio.Unit
            };
        }
        finally
        {
            SetIsBusy(false);
        }
    }
}
