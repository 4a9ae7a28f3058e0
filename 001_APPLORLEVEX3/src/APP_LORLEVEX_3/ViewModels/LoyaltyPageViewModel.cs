/*
 * Opens the loyalty club. ApriClub asks the loyalty service for a token and navigates to the
 * detail page with the token's Url under the "Link" key, which LoyaltyDettaglioPageViewModel reads
 * in ApplyQueryAttributes.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Club fedeltà: chiede al server il link personale del cliente e lo apre nella pagina di dettaglio.
/// </summary>
public partial class LoyaltyPageViewModel : BaseViewModel
{
    private readonly LoyaltyService loyaltyService = new();

    public LoyaltyPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        ApriClubCommand = new AsyncRelayCommand(ApriClub);
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand ApriClubCommand { get; }

    private async Task ApriClub()
    {
        SetIsBusy(true);
        try
        {
            var token = await loyaltyService.GenerateLoyaltyTokenAsync();
            // A failed token request shows the standard error and stays on this page. The finally
            // block still clears the busy flag.
            if (!token.Success)
            {
                MessagesHelper.SendMessageShowStandardError(token.Message);
                return;
            }

            // The key must stay "Link" to match the detail page.
            await Shell.Current.GoToAsync("LoyaltyDettaglioPage", new Dictionary<string, object> { { "Link", token.Data.Url } });
        }
        finally
        {
            SetIsBusy(false);
        }
    }
}
