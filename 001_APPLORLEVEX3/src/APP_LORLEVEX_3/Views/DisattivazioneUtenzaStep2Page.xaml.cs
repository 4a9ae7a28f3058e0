/*
 * Builds the second step's page from its XAML and binds the given view model.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class DisattivazioneUtenzaStep2Page : BasePage
{
    public DisattivazioneUtenzaStep2Page(DisattivazioneUtenzaStep2PageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
