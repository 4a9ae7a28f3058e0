/*
 * Page code-behind that binds the injected view model and remeasures the body scroll view whenever
 * a watched layout changes.
 */
using APP_LORLEVEX_3.DataTemplates;
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class FAQElencoPage : BasePage
{
    private readonly FAQElencoPageViewModel viewModel;

    public FAQElencoPage(FAQElencoPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
        viewModel = vm;
    }

    /// <summary>
    /// Any property change triggers the remeasure, so the scroll view's extent stays in step with
    /// the layout's size.
    /// </summary>
    private void ProblematicStackLayout_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        (scrollViewBody as IView)?.InvalidateMeasure();
    }
}
