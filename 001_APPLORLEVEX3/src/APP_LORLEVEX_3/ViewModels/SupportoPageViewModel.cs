namespace APP_LORLEVEX_3.ViewModels;

public partial class SupportoPageViewModel : BaseViewModel
{
    public async Task Reinizializza()
    {
        throw new NotImplementedException();
    }
}
