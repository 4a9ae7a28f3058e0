/*
 * Profile page that hands its constructor's view models to BasePage, then builds its XAML layout.
 */
using APP_LORLEVEX_3.Services; 
using APP_LORLEVEX_3.ViewModels;
using CommunityToolkit.Maui.Views;

namespace APP_LORLEVEX_3.Views;

public partial class ProfiloPage : BasePage
{
    public ProfiloPage(ProfiloPageViewModel viewModel, GenericModalViewModel genericModalVM)
          : base(viewModel, genericModalVM) // Chiama il costruttore corretto di BasePage
    {
        // Creates the controls declared in the page's XAML; without this call the page shows
        // nothing.
        InitializeComponent();
    }
}
