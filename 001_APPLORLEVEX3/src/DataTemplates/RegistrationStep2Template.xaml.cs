/*
 * Grid subclass whose constructor loads the layout declared in its paired XAML markup.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.DataTemplates;

public partial class RegistrationStep2Template : Grid
{
    public RegistrationStep2Template()
    {
        // Without this call, the grid's XAML-declared children are never created.
        this.InitializeComponent();
    }
}
