/*
 * Code-behind for a list cell; InitializeComponent builds its view from markup.
 */
namespace APP_LORLEVEX_3.DataTemplates;

public partial class BollettaRataDataTemplate : ViewCell
{
	public BollettaRataDataTemplate()
	{
		InitializeComponent();
	}
}
