/*
 * Builds the first step's page from its XAML and binds the given view model.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class DisattivazioneUtenzaStep1Page : BasePage
{
    public DisattivazioneUtenzaStep1Page(DisattivazioneUtenzaStep1PageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
