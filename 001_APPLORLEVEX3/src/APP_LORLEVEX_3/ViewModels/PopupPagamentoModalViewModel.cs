using System.Windows.Input;
using APP_LORLEVEX_3.Models;
using CommunityToolkit.Mvvm.ComponentModel;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Scelta del metodo di pagamento (PagoPA o Nexi) per una bolletta o una rata.
/// </summary>
public partial class PopupPagamentoModalViewModel : ObservableObject
{
    [ObservableProperty]
    private bool showModal;

    [ObservableProperty]
    private Rata rata;

    /// <summary>
    /// Metodi ammessi: "PAGOPA", "NEXI".
    /// </summary>
    [ObservableProperty]
    private List<string> metodiPagamento;

    [ObservableProperty]
    private bool isPagoPa;

    /// <summary>
    /// Avvia il pagamento; il parametro è <see cref="IsPagoPa"/>.
    /// </summary>
    public ICommand ExecuteOnButtonCommand { get; set; }
}
