using CommunityToolkit.Mvvm.ComponentModel;

namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Filtro a chip: attivo o no.
/// </summary>
public partial class ChipOption : ObservableObject
{
    [ObservableProperty]
    private string text;

    [ObservableProperty]
    private bool isActive;
}
