using System.Drawing;
using APP_LORLEVEX_3.Converters;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.ViewModels;
using CommunityToolkit.Mvvm.Messaging;
using Color = Microsoft.Maui.Graphics.Color;

namespace APP_LORLEVEX_3.Views;

public class BasePage: ContentPage
{       
    private BaseViewModel baseVM = null;    
    private bool waitingForFunction = false;
        
    public BasePage()
    {
        
    }

    public BasePage(BaseViewModel viewModel, GenericModalViewModel genericModalVM)
    {
        // Il viewmodel è il contesto della pagina; la modale generica la legge il GenericModal della pagina
        BindingContext = viewModel;
        GenericModalVM = genericModalVM;
    }

    public GenericModalViewModel GenericModalVM { get; }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        // Mi salvo il viewmodel se presente
        if(BindingContext is BaseViewModel)
        {
            this.baseVM = this.BindingContext as BaseViewModel;
        }
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        Shell.SetNavBarIsVisible(this, false);

        // Registra evento per show modal with close e retry
        RegistraPerShowModalError();

        // Registra evento per show modal with close
        RegistraPerShowModalMessage();

        // Registra evento per show modal popup
        RegistraPerShowModalPopup();

        // Registro evento show modal popup pagamento
        RegistraPerShowModalPopupPagamento();

        await this.baseVM.Inizializza();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // Unregister eventi
        if(WeakReferenceMessenger
            .Default.IsRegistered<ShowModalErrorMessage>(this))
        {
            WeakReferenceMessenger.Default.Unregister<ShowModalErrorMessage>(this);
        }

        if (WeakReferenceMessenger
            .Default.IsRegistered<ShowModalMessage>(this))
        {
            WeakReferenceMessenger.Default.Unregister<ShowModalMessage>(this);
        }

        if (WeakReferenceMessenger
            .Default.IsRegistered<ShowModalPopup>(this))
        {
            WeakReferenceMessenger.Default.Unregister<ShowModalPopup>(this);
        }

        if (WeakReferenceMessenger
            .Default.IsRegistered<ShowModalPopupPagamento>(this))
        {
            WeakReferenceMessenger.Default.Unregister<ShowModalPopupPagamento>(this);
        }
    }

    protected async Task EseguiHandlerViewTapped(object tappedObj, Action function, bool mostraIsBusy = true)
    {
        await this.InternalEseguiHandlerViewTapped(tappedObj, null, function, mostraIsBusy);
    }

    public async Task EseguiHandlerViewTapped(object tappedObj, Func<Task> asyncFunction, bool mostraIsBusy = true)
    {
        await this.InternalEseguiHandlerViewTapped(tappedObj, asyncFunction, null, mostraIsBusy);
    }

    private async Task InternalEseguiHandlerViewTapped(object tappedObj, Func<Task> asyncFunction, Action function, bool mostraIsBusy) 
    {
        var tapped = 
            tappedObj is View ?
            tappedObj as View :
            null;

        if(this.waitingForFunction)
        {
            return;              
        }

        try 
        {
            // Mostro IsBusy overlay
            if(mostraIsBusy)
            {
                baseVM?.SetIsBusy(true);
            }       

            // Disabilito la view così evita azioni consecutive concatenate
            UIHelper.SetViewIsEnabled(tapped, false);

            // Imposto che sto aspettando che termini la funzione lanciata
            this.waitingForFunction = true;
            
            // Nascondi tastiera
            UIHelper.HideKeyboard();

            // Eseguo la funzione
            if(asyncFunction is not null)
            {
                await asyncFunction();
            }
            else 
            {
                if(function is not null)
                {
                    function();
                }
            }     
        }
        catch(Exception ex) 
        {
            // Visualizza popup errore standard, impostando che è un errore "generico"
            this.baseVM.ShowModalStandardError("Si è verificato un errore imprevisto. Ti invitiamo a riprovare più tardi. Grazie.", null, null);

            // Invia eccezione gestita ad appCenter come "errore generato dall'utente"
            AnalyticsHelper.SegnalaEccezioneGestita(ex);
        }
        finally 
        {
            // Non sto più aspettando la funzione lanciata
            this.waitingForFunction = false;  
                    
            // Abilita la view
            UIHelper.SetViewIsEnabled(tapped, true);

            // Nascondo IsBusy overlay
            if(mostraIsBusy)
            {
                baseVM?.SetIsBusy(false);
            }     
        }        
    }

    private void RegistraPerShowModalPopup() 
    {
        // Ho già registrato
        if(WeakReferenceMessenger.Default.IsRegistered<ShowModalPopup>(this))
        {
            return;
        }

        // Mi registro per visualizzare eventuale popup
        WeakReferenceMessenger.Default.Register<ShowModalPopup>(this, (s, message) => 
        {            
            this.baseVM.ShowModalPopup(message.Value);
        });
    }

    private void RegistraPerShowModalPopupPagamento() 
    {
        // Ho già registrato
        if(WeakReferenceMessenger.Default.IsRegistered<ShowModalPopupPagamento>(this))
        {
            return;
        }

        // Mi registro per visualizzare eventuale popup pagamento
        WeakReferenceMessenger.Default.Register<ShowModalPopupPagamento>(this, (s, message) => 
        {            
            this.baseVM.ShowModalPopupPagamento(message.Value);
        });
    }

    private void RegistraPerShowModalMessage()
    {
        // Ho già registrato
        if(WeakReferenceMessenger.Default.IsRegistered<ShowModalMessage>(this))
        {
            return;
        }

        // Mi registro per visualizzare eventuale messaggio
        WeakReferenceMessenger.Default.Register<ShowModalMessage>(this, (s, message) => 
        {            
            this.baseVM.ShowModalDialog(message.Value);
        });
    }
    
    private void RegistraPerShowModalError()
    {
        // Ho già registrato
        if(WeakReferenceMessenger.Default.IsRegistered<ShowModalErrorMessage>(this))
        {
            return;
        }

        // Mi registro per visualizzare eventuale messaggio di errore
        WeakReferenceMessenger.Default.Register<ShowModalErrorMessage>(this, (s, message) => 
        {            
            this.baseVM.ShowModalStandardError(message.Value.Message, message.Value.CommandToExecuteOnClose, message.Value.CommandToExecuteOnRetryButton);
        });
    }
}
