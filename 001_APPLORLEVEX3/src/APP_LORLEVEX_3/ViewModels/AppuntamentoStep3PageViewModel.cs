/*
 * Step 3 loads the appointment topics once and lets the user pick a time slot and a topic. Procedi
 * writes both onto the shared Appuntamento and passes it to step 4. If either choice is missing,
 * nothing happens.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ReservedArea;
using MvvmHelpers;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Prenotazione di un appuntamento, passo 3: l'orario tra quelli liberi del giorno scelto e l'argomento.
/// </summary>
[QueryProperty(nameof(Appuntamento), "Appuntamento")]
public partial class AppuntamentoStep3PageViewModel : BaseViewModel
{
    public AppuntamentoStep3PageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        ProcediCommand = new AsyncRelayCommand(Procedi);
    }

    [ObservableProperty]
    private Appuntamento appuntamento;

    public ObservableRangeCollection<SelectOptionResponseDTOOut> Argomenti { get; } = new();

    [ObservableProperty]
    private OrarioAppuntamento orarioSelezionato;

    [ObservableProperty]
    private SelectOptionResponseDTOOut argomentoSelezionato;

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand ProcediCommand { get; }

    public override async Task Inizializza()
    {
        // Topics are fetched only on the first appearance, until inizializzato is reset.
        if (inizializzato)
            return;
        await base.Inizializza();

        SetIsBusy(true);
        var risposta = await new ShopService().GetAppointmentTopicsAsync();
        SetIsBusy(false);
        if (!risposta.Success)
        {
            MessagesHelper.SendMessageShowStandardError(risposta.Message);
            return;
        }

        // The options keep their DTO form; step 4 sends the chosen one's Value as the topic.
        Argomenti.ReplaceRange(risposta.Data);
    }

    private Task Procedi()
    {
        // Both choices are required. Otherwise proceeding does nothing and shows no message.
        if (OrarioSelezionato is null || ArgomentoSelezionato is null)
            return Task.CompletedTask;

        // The choices reach Appuntamento only here. Coming back from step 4 therefore leaves the
        // earlier values on it until the next proceed.
        Appuntamento.Orario = OrarioSelezionato;
        Appuntamento.Argomento = ArgomentoSelezionato;
        return Shell.Current.GoToAsync(nameof(Views.AppuntamentoStep4Page), new Dictionary<string, object> { { "Appuntamento", Appuntamento } });
    }
}
