namespace APP_LORLEVEX_3.ViewModels;

public partial class FornituraPageViewModel : BaseViewModel
{
    public bool RichiesteDisponibili { get; set; }

    public void RegistraPerInvioDocumentiStoricoRichiesta()
    {
        throw new NotImplementedException();
    }

    public void DeregistraPerInvioDocumentiStoricoRichiesta()
    {
        throw new NotImplementedException();
    }
}
