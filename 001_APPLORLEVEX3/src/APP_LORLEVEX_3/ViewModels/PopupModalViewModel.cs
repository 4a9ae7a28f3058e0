using CommunityToolkit.Mvvm.ComponentModel;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Popup informativo: titolo e testo, con chiusura.
/// </summary>
public partial class PopupModalViewModel : ObservableObject
{
    [ObservableProperty]
    private bool showModal;

    [ObservableProperty]
    private string textTitle;

    [ObservableProperty]
    private string textMessage;
}
