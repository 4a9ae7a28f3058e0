/*
 * Code-behind for a Frame-based template; its constructor only loads the paired XAML.
 */
namespace APP_LORLEVEX_3.DataTemplates;

public partial class RegistrationStep1Template : Frame
{
	public RegistrationStep1Template()
	{
		InitializeComponent();
	}
}
