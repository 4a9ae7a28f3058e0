namespace APP_LORLEVEX_3.ViewModels;

public partial class DisattivazioneUtenzaStep1PageViewModel : BaseViewModel
{
}
