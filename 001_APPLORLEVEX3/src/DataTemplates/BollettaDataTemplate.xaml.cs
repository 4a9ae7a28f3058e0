/*
 * Code-behind for a list cell whose layout InitializeComponent loads from its markup.
 */
namespace APP_LORLEVEX_3.DataTemplates;

public partial class BollettaDataTemplate : ViewCell
{
	public BollettaDataTemplate()
	{
		InitializeComponent();
	}
}
