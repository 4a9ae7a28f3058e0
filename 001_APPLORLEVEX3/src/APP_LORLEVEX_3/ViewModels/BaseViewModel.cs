using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Base dei view model delle pagine: stato di attesa, modali e prima inizializzazione.
/// </summary>
public partial class BaseViewModel : ObservableObject
{
    /// <summary>
    /// Vero dopo la prima <see cref="Inizializza"/>; il logout lo riporta a falso.
    /// </summary>
    public bool inizializzato;

    [ObservableProperty]
    private bool isBusy;

    [ObservableProperty]
    private string isBusyTextMessage;

    [ObservableProperty]
    private FeedbackModalViewModel modalData = new();

    [ObservableProperty]
    private PopupModalViewModel modalDataPopup = new();

    [ObservableProperty]
    private PopupPagamentoModalViewModel modalDataPopupPagamento = new();

    /// <summary>
    /// Chiamata da BasePage a ogni comparsa della pagina.
    /// </summary>
    public virtual Task Inizializza()
    {
        inizializzato = true;
        return Task.CompletedTask;
    }

    public void SetIsBusy(bool isBusy)
    {
        IsBusy = isBusy;
    }

    public void ShowModalStandardError(string message, ICommand commandToExecuteOnClose, ICommand commandToExecuteOnRetryButton)
    {
        ShowModalDialog(new FeedbackModalViewModel
        {
            Type = FeedbackModalType.Error,
            TextTitleRow1 = "Ops!",
            TextTitleRow2 = "Qualcosa è andato storto",
            TextMessageFormatted = new FormattedString { Spans = { new Span { Text = message } } },
            ShowCloseButton = true,
            ShowButton = commandToExecuteOnRetryButton is not null,
            TextButton = "Riprova",
            ExecuteOnCloseButtonCommand = commandToExecuteOnClose,
            ExecuteOnButtonCommand = commandToExecuteOnRetryButton
        });
    }

    public void ShowModalDialog(FeedbackModalViewModel modal)
    {
        modal.ShowModal = true;
        ModalData = modal;
    }

    public void ShowModalPopup(PopupModalViewModel popup)
    {
        popup.ShowModal = true;
        ModalDataPopup = popup;
    }

    public void ShowModalPopupPagamento(PopupPagamentoModalViewModel popup)
    {
        popup.ShowModal = true;
        ModalDataPopupPagamento = popup;
    }

    /// <summary>
    /// Torna alla pagina precedente.
    /// </summary>
    protected Task Indietro()
    {
        return Shell.Current.GoToAsync("..");
    }
}
