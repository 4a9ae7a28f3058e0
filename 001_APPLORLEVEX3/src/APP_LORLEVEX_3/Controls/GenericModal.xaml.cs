/*
 * Closes a modal when tapped: it keeps the GenericModalViewModel from its binding context and sets
 * that view model's ShowModal to false.
 */
namespace APP_LORLEVEX_3.Controls;

public partial class GenericModal : Grid
{
	ViewModels.GenericModalViewModel vm;

	public GenericModal()
	{
		InitializeComponent();
	}
	
	protected override void OnBindingContextChanged()
	{
		base.OnBindingContextChanged();
		// A binding context of any other type leaves vm unchanged.
		if (BindingContext is ViewModels.GenericModalViewModel)
		{
			vm = BindingContext as ViewModels.GenericModalViewModel;
		}
	}

	private void TapGestureRecognizer_Tapped(object sender, TappedEventArgs e)
	{
		vm.ShowModal = false;
	}
}
