namespace APP_LORLEVEX_3.ViewModels;

public partial class PelroraImpostazioniPageViewModel : BaseViewModel
{
    public Task Reinizializza()
    {
        throw new NotImplementedException();
    }
}
