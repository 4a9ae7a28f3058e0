/*
 * Lists the appliances of the subscribed house. Inizializza gets the house id from the contract
 * and loads its appliances, or shows an error when either is missing.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

namespace APP_LORLEVEX_3.ViewModels;

public partial class PelroraElettrodomesticiPageViewModel : BaseViewModel
{
    private readonly EnergyEfficiencyService service = new();

    [ObservableProperty]
    private List<EnergyEfficiencyHouseholdApplianceDTOOut> elettrodomestici = new();

    /// <summary>
    /// Gli elettrodomestici della casa dal server.
    /// </summary>
    public override async Task Inizializza()
    {
        await base.Inizializza();

        IsBusy = true;
        var contratto = await service.GetContrattoIscrittoAsync();
        // With no house id the call is skipped. The error text then falls back from the list's
        // message to the contract's, and then to ServizioNonAttivo.
        var elenco = contratto.Data?.HouseId is int casa ? await service.GetHouseholdAppliancesAsync(casa) : null;
        IsBusy = false;

        if (elenco is null || !elenco.Success)
        {
            MessagesHelper.SendMessageShowStandardError(elenco?.Message ?? contratto.Message ?? EnergyEfficiencyService.ServizioNonAttivo);
            return;
        }

        Elettrodomestici = elenco.Data;
    }

    [RelayCommand]
    private Task Back()
    {
        return Indietro();
    }
}
