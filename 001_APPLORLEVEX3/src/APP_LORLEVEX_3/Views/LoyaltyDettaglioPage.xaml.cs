/*
 * Page whose XAML layout binds to a view model supplied through the constructor, which also keeps
 * it in a field.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class LoyaltyDettaglioPage : BasePage
{
    LoyaltyDettaglioPageViewModel viewModel;

    public LoyaltyDettaglioPage(LoyaltyDettaglioPageViewModel vm)
	{
		InitializeComponent();
        this.BindingContext = vm;
		this.viewModel = vm;
	}

    protected override void OnAppearing()
	{
		base.OnAppearing();
    }
}
