namespace APP_LORLEVEX_3.ViewModels;

public partial class PelroraAttivazionePageViewModel
{
    private Task ApriContratto()
    {
        return Browser.Default.OpenAsync(EEContractLink, BrowserLaunchMode.SystemPreferred);
    }

    private Task ApriPrivacy()
    {
        throw new NotImplementedException();
    }
}
