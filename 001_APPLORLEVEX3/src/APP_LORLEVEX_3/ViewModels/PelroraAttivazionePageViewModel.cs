using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

namespace APP_LORLEVEX_3.ViewModels;

public partial class PelroraAttivazionePageViewModel
{
    private readonly EnergyEfficiencyService service = new();

    /// <summary>
    /// Informativa sulla profilazione del servizio.
    /// </summary>
    [ObservableProperty]
    private string eEPrivacyLink;

    /// <summary>
    /// I collegamenti al contratto e all'informativa del servizio, dal server.
    /// </summary>
    public override async Task Inizializza()
    {
        await base.Inizializza();

        IsBusy = true;
        var stato = await service.UserHasAcceptedPrivacyTermsAsync();
        IsBusy = false;

        if (!stato.Success)
        {
            MessagesHelper.SendMessageShowStandardError(stato.Message);
            return;
        }

        EEContractLink = stato.Data.EnergyEfficiencyContractLink;
        EEPrivacyLink = stato.Data.EnergyEfficiencyProfilingPrivacyLink;
    }

    private async Task ApriContratto()
    {
        await Browser.Default.OpenAsync(EEContractLink, BrowserLaunchMode.SystemPreferred);
        EEContractVisited = true;
    }

    private async Task ApriPrivacy()
    {
        await Browser.Default.OpenAsync(EEPrivacyLink, BrowserLaunchMode.SystemPreferred);
        EEPrivacyVisited = true;
    }

    /// <summary>
    /// Con il contratto accettato invia le accettazioni (contratto, profilazione) e apre la creazione del
    /// profilo della casa; senza, non invia nulla.
    /// </summary>
    [RelayCommand]
    private async Task AttivaServizio()
    {
        if (!SwitchPrivacyIsToggled)
            return;

        IsBusy = true;
        var esito = await service.InsertPrivacyTermsAcceptanceAsync(new EnergyEfficiencyPrivacyDTOIn
        {
            MainPrivacy = SwitchPrivacyIsToggled,
            ProfilingPrivacy = SwitchProfilingIsToggled
        });
        IsBusy = false;

        if (!esito.Success || !esito.Data)
        {
            MessagesHelper.SendMessageShowStandardError(esito.Message);
            return;
        }

        await Shell.Current.GoToAsync("PelroraOnboardingPage");
    }
}
