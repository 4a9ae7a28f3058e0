using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Club fedeltà nella vista web, dal link personale del cliente (parametro "Link").
/// </summary>
public partial class LoyaltyDettaglioPageViewModel : BaseViewModel, IQueryAttributable
{
    public LoyaltyDettaglioPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
    }

    public IAsyncRelayCommand BackCommand { get; }

    [ObservableProperty]
    private string link;

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue("Link", out var valore))
            Link = valore?.ToString();
    }
}
