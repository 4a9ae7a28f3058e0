/*
 * Code-behind for a ViewCell list-row template; its constructor only loads the layout declared in
 * the paired XAML.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.DataTemplates
{
    public partial class LetturaConsumoDataTemplate : ViewCell
    {
        public LetturaConsumoDataTemplate()
        {
            InitializeComponent();
        }
    }
}
