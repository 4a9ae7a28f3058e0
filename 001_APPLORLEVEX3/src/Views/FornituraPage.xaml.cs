/*
 * Makes the page's scroll views redo their layout when a stack layout reports a change to its
 * children, and also lays out scrollViewBodyFornitura when the view model's RichiesteDisponibili
 * is true.
 */
using APP_LORLEVEX_3.ViewModels;
using System.ComponentModel;

namespace APP_LORLEVEX_3.Views;

public partial class FornituraPage : BasePage
{
    FornituraPageViewModel localViewModel;
    public FornituraPage()
    {
        InitializeComponent();
        // The 'as' cast gives null when BindingContext is unset or of another type, so the handler
        // checks for null before using it.
        localViewModel = BindingContext as FornituraPageViewModel;
    }

    private void ProblematicStackLayout_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // The handler ignores every other property notification; only a change reported as
        // "Children" starts a relayout.
        if(e.PropertyName == "Children")
        {
            scrollViewBody.ForceLayout();
            scrollViewBody.InvalidateMeasure();
            if (localViewModel != null)
            {
                if(localViewModel.RichiesteDisponibili == true)
                {
                    scrollViewBodyFornitura.ForceLayout();
                    scrollViewBody.InvalidateMeasure();
                }
            }       
        }
    }
}
