using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.Models;
using CommunityToolkit.Mvvm.Messaging;
using MvvmHelpers;

namespace APP_LORLEVEX_3.ViewModels;

public partial class BolletteElencoPageViewModel : BaseViewModel
{
    public ObservableRangeCollection<ChipOption> FiltriSelezionati { get; } = new();

    public void RegistraPerCambioFornitura()
    {
        if (!WeakReferenceMessenger.Default.IsRegistered<SetFornituraDefaultMessage>(this))
            WeakReferenceMessenger.Default.Register<SetFornituraDefaultMessage>(this, async (r, m) => await CambiaFornitura(m.Value));
    }

    public void DeregistraPerCambioFornitura()
    {
        WeakReferenceMessenger.Default.Unregister<SetFornituraDefaultMessage>(this);
    }

    public void RegistraPerChipAttivato()
    {
        if (!WeakReferenceMessenger.Default.IsRegistered<FilterChipActivatedMessage>(this))
            WeakReferenceMessenger.Default.Register<FilterChipActivatedMessage>(this, async (r, m) => await AggiungiFiltro(m.Value));
    }

    public void DeregistraPerChipAttivato()
    {
        WeakReferenceMessenger.Default.Unregister<FilterChipActivatedMessage>(this);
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

    private async Task AggiungiFiltro(string filtro)
    {
        throw new NotImplementedException();
    }

    private async Task RimuoviFiltro(string filtro)
    {
        throw new NotImplementedException();
    }
}
