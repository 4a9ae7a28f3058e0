/*
 * Builds the page from its XAML and binds the view model passed to it.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class PelroraElettrodomesticiPage : BasePage
{
    public PelroraElettrodomesticiPage(PelroraElettrodomesticiPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
