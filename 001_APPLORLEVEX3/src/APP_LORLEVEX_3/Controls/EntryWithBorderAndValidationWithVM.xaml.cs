using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Controls;

public partial class EntryWithBorderAndValidationWithVM : ContentView
{
    EntryWithBorderAndValidationViewModel vm;
    public EntryWithBorderAndValidationWithVM()
	{
		InitializeComponent();
	}

    /// <summary>
    /// If enabled the password prompt
    /// will be validated by a class, the checks are done locally.
    /// 
    /// This section will populate a green o a red visual aid
    /// for the user to see if the password follows the rules.
    /// </summary>
    private void entryControl_TextChanged(object sender, TextChangedEventArgs e)
    {
        if(vm != null)
        {
            if(vm.EnableValidation && e.NewTextValue != null)
            {
                vm.Validate(e.NewTextValue);
                vm.CheckShowError();

                if (vm.EnablePasswordCreationValidation)
                {
                    // Visibility already matches the result, so the fade is not restarted.
                    if (passwordValidationBox.IsVisible == !vm.IsValid)
                    {
                        // Solution for: MacCatalyst/Windows
                        // The only way to solve the problem of the red box not hiding when validation is successful
                        // is to make it appear again only to be sure that they have the opposite visibility.
                        // Better solution for the moment.
                        return;
                    }

                    if (vm.IsValid)
                    {
                        // The continuation may run off the UI thread, so the visibility change is
                        // dispatched back to it.
                        passwordValidationBox.FadeTo(0, 3000).ContinueWith(p => Dispatcher.Dispatch(() =>
                        {
                            // FadeTo yields true when the animation was cancelled, so the box is
                            // hidden only after a completed fade, and only if the text is still
                            // valid after the 3-second delay.
                            if (!p.Result && vm != null && vm.IsValid)
                            {
                                passwordValidationBox.IsVisible = false;
                            }
                        }));
                    }
                    else
                    {
                        // The box must be visible before fading in, or the fade shows nothing.
                        passwordValidationBox.IsVisible = true;
                        passwordValidationBox.FadeTo(1, 3000);
                    }
                }

            

            }
        }
        
    }

    private void ShowPassword_Tapped(object sender, EventArgs e)
    {
        vm.TogglePasswordVisibility();
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        // Any other binding context leaves the previous vm in place.
        if (BindingContext is EntryWithBorderAndValidationViewModel)
        {
            vm = BindingContext as EntryWithBorderAndValidationViewModel;
        }

    }
}
