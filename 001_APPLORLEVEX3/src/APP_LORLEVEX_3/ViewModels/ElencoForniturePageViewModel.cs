using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.Models;
using CommunityToolkit.Mvvm.Messaging;

namespace APP_LORLEVEX_3.ViewModels;

public partial class ElencoForniturePageViewModel : BaseViewModel
{
    public void RegistraPerCambioFornitura()
    {
        if (!WeakReferenceMessenger.Default.IsRegistered<SetFornituraDefaultMessage>(this))
            WeakReferenceMessenger.Default.Register<SetFornituraDefaultMessage>(this, async (r, m) => await CambiaFornitura(m.Value));
    }

    public void DeregistraPerCambioFornitura()
    {
        WeakReferenceMessenger.Default.Unregister<SetFornituraDefaultMessage>(this);
    }

    public void RegistraPerChipDisattivato()
    {
        if (!WeakReferenceMessenger.Default.IsRegistered<FilterChipDeactivatedMessage>(this))
            WeakReferenceMessenger.Default.Register<FilterChipDeactivatedMessage>(this, async (r, m) => await RimuoviFiltro(m.Value));
    }

    public void DeregistraPerChipDisattivato()
    {
        WeakReferenceMessenger.Default.Unregister<FilterChipDeactivatedMessage>(this);
    }

    private async Task CambiaFornitura(Fornitura fornitura)
    {
        throw new NotImplementedException();
    }

    private async Task RimuoviFiltro(string filtro)
    {
        throw new NotImplementedException();
    }
}
