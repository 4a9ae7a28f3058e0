/*
 * Loads the messages of the subscribed house. The contract gives the house id, and the messages
 * call runs only when there is one.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

namespace APP_LORLEVEX_3.ViewModels;

public partial class PelroraMessaggiPageViewModel : BaseViewModel
{
    private readonly EnergyEfficiencyService service = new();

    [ObservableProperty]
    private List<EnergyEfficiencyMessageDTOOut> messagies = new();

    /// <summary>
    /// I messaggi Pelrora della casa dal server.
    /// </summary>
    public override async Task Inizializza()
    {
        await base.Inizializza();

        IsBusy = true;
        var contratto = await service.GetContrattoIscrittoAsync();
        var messaggi = contratto.Data?.HouseId is int casa ? await service.GetEnergyEfficiencyMessagesAsync(casa) : null;
        IsBusy = false;

        if (messaggi is null || !messaggi.Success)
        {
            // The error text falls back from the messages call to the contract call, then to
            // ServizioNonAttivo; a failure keeps the previous list.
            MessagesHelper.SendMessageShowStandardError(messaggi?.Message ?? contratto.Message ?? EnergyEfficiencyService.ServizioNonAttivo);
            return;
        }

        Messagies = messaggi.Data;
    }

    [RelayCommand]
    private Task Back()
    {
        return Indietro();
    }
}
