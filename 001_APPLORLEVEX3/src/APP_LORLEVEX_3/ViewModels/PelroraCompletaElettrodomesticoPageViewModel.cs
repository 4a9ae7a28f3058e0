using CommunityToolkit.Mvvm.ComponentModel;

namespace APP_LORLEVEX_3.ViewModels;

public partial class PelroraCompletaElettrodomesticoPageViewModel : BaseViewModel
{
    /// <summary>
    /// Risposta alla domanda corrente.
    /// </summary>
    [ObservableProperty]
    private string textAnswer;
}
