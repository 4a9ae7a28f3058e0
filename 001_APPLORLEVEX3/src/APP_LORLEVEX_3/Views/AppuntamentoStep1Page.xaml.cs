using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class AppuntamentoStep1Page : BasePage
{
	private AppuntamentoStep1PageViewModel viewModel;

	public AppuntamentoStep1Page(AppuntamentoStep1PageViewModel vm)
	{
		InitializeComponent();
		// XAML bindings on this page resolve against the view model passed in through the
		// constructor.
		BindingContext = vm;
		viewModel = vm;
	}

	protected override void OnAppearing()
	{
		// Runs the base class's appearing handling first.
		base.OnAppearing();
   }
}
