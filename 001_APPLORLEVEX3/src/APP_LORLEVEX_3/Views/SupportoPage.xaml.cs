/*
 * Hosts a support page bound to an injected view model, which is reset each time the page appears.
 * Tapped links open in the system browser, and a failure sends an error modal carrying the
 * address. The hardware back button is swallowed.
 */
using APP_LORLEVEX_3.ViewModels;
using CommunityToolkit.Mvvm.Messaging;
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.Models;


namespace APP_LORLEVEX_3.Views;

public partial class SupportoPage : BasePage
{
    private SupportoPageViewModel viewModel;

    public SupportoPage(SupportoPageViewModel vm)
    {
        InitializeComponent();
        this.BindingContext = vm; 
        this.viewModel = vm;

        
    }


    protected override void OnAppearing()
    {
        base.OnAppearing();

        viewModel.Reinizializza();
    }

    private async void Link_Tapped(object sender,TappedEventArgs e)
    {
        try
        {
            // The tap parameter must be an absolute URI string, because the Uri constructor throws
            // on relative text and control then falls to the catch.
            await Browser.Default.OpenAsync(new Uri(e.Parameter.ToString()), BrowserLaunchMode.SystemPreferred);

        }
        catch (Exception)
        {
            ModalErrorData data = new ModalErrorData
            {
                CommandToExecuteOnClose = null,
                CommandToExecuteOnRetryButton = null,
                Message = "Errore durante l'apertura del browser. Prova ad aprirlo manualmente inserendo l'indirizzo: '" + e.Parameter.ToString() + "'"
            };


            // With both commands null, the modal offers no retry action.
            WeakReferenceMessenger.Default.Send(new ShowModalErrorMessage(data));



        }
    }

    private void ProblematicStackLayout_PropertyChanged(object sender,System.ComponentModel.PropertyChangedEventArgs e)
    {
      (scrollViewBody as IView)?.InvalidateMeasure();
    }

  

    protected override bool OnBackButtonPressed()
    {

        // Returning true marks the press as handled, so back never leaves this page.
        return true;
    }
}
