/*
 * Page that takes its view model in the constructor, binds to it and keeps it in a field.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class ProdottoCaldaiaPage : BasePage
{
    ProdottoCaldaiaPageViewModel viewModel;
    public ProdottoCaldaiaPage(ProdottoCaldaiaPageViewModel vm)
	{
		InitializeComponent();
		// Bindings declared in the page's markup resolve against this view model.
		this.BindingContext = vm;
        viewModel = vm;
    }
	
	protected override void OnAppearing()
	{
		base.OnAppearing();
    }
}
