/*
 * Code-behind for another ViewCell template whose constructor only builds its XAML-declared
 * layout.
 */
namespace APP_LORLEVEX_3.DataTemplates
{
    public partial class LoadMoreButtonDataTemplate : ViewCell
    {
        public LoadMoreButtonDataTemplate()
        {
            InitializeComponent();
        }
    }
}
