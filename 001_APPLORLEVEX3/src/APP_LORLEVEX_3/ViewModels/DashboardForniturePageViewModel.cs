using APP_LORLEVEX_3.Models;

namespace APP_LORLEVEX_3.ViewModels;

public partial class DashboardForniturePageViewModel : BaseViewModel
{
    public async Task CambiaFornituraDefault(Fornitura fornitura)
    {
        throw new NotImplementedException();
    }

    public async Task CheckStatoPrivacy()
    {
        throw new NotImplementedException();
    }
}
