/*
 * Code-behind for a XAML page compiled at build time; it only loads its markup.
 */
using APP_LORLEVEX_3.ViewModels;
using APP_LORLEVEX_3.DataTemplates;

using APP_LORLEVEX_3.Models;
using MvvmHelpers;

namespace APP_LORLEVEX_3.Views;
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SupportoPage : BasePage
{
    public SupportoPage()
    {
        // Creates the controls declared in the XAML, so it must run first.
        InitializeComponent();
    }
}
