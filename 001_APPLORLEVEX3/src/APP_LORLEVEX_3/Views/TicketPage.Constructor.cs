/*
 * Sets up the ticket page: the constructor loads the layout, then binds it to the injected view
 * model and keeps a reference to it.
 */
using APP_LORLEVEX_3.ViewModels;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Layouts;


namespace APP_LORLEVEX_3.Views;

public partial class TicketPage : BasePage
{
    TicketPageViewModel viewModel;


    public TicketPage(TicketPageViewModel vm)
    {
        InitializeComponent();

        BindingContext =  vm ;

        this.viewModel = vm;
    }

    protected override  void OnAppearing()
    {
        base.OnAppearing();
    }


    /// <summary>
    /// Any property change on the stack layout makes the scroll view body measure itself again.
    /// </summary>
    private void ProblematicStackLayout_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Workaround: https://github.com/dotnet/maui/issues/21442
        (scrollViewBody as IView)?.InvalidateMeasure();
    }
}
