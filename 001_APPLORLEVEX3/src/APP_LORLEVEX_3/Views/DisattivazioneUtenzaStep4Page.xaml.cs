/*
 * Builds the fourth step's page from its XAML and binds the given view model.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class DisattivazioneUtenzaStep4Page : BasePage
{
    public DisattivazioneUtenzaStep4Page(DisattivazioneUtenzaStep4PageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
