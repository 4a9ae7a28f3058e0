using APP_LORLEVEX_3.Models;
using MvvmHelpers;

namespace APP_LORLEVEX_3.ViewModels;

public partial class NegoziPageViewModel : BaseViewModel
{
    public ObservableRangeCollection<Negozio> Negozi { get; } = new();
}
