using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Modale con titolo, testo semplice o HTML e un pulsante facoltativo.
/// </summary>
public partial class GenericModalViewModel : ObservableObject
{
    [ObservableProperty]
    private bool showModal;

    [ObservableProperty]
    private string textTitle;

    [ObservableProperty]
    private string textMessage;

    [ObservableProperty]
    private string textHTML;

    [ObservableProperty]
    private bool hTMLTextVisible;

    [ObservableProperty]
    private bool showButton;

    public ICommand ExecuteOnButtonCommand { get; set; }
}
