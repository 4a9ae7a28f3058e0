/*
 * Data for an outcome modal. FeedbackModalType tells success, warning and error apart. The two
 * title rows and the formatted message carry the text, and the Show flags choose which close,
 * action, resend-mail and contact-support controls appear.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;

namespace APP_LORLEVEX_3.ViewModels;

public enum FeedbackModalType
{
    Success,
    Warning,
    Error
}

/// <summary>
/// Modale di esito (successo, avviso, errore) mostrata dalla pagina visibile.
/// </summary>
public partial class FeedbackModalViewModel : ObservableObject
{
    [ObservableProperty]
    private bool showModal;

    [ObservableProperty]
    private FeedbackModalType type;

    [ObservableProperty]
    private string textTitleRow1;

    [ObservableProperty]
    private string textTitleRow2;

    [ObservableProperty]
    private FormattedString textMessageFormatted;

    [ObservableProperty]
    private TextAlignment horizontalTextMessageAlignment = TextAlignment.Center;

    [ObservableProperty]
    private bool showCloseButton = true;

    [ObservableProperty]
    private bool showButton;

    [ObservableProperty]
    private string textButton;

    [ObservableProperty]
    private bool showReinviaMailOption;

    [ObservableProperty]
    private bool showContattaSupportoOption;

    /// <summary>
    /// Unlike the observable fields above, these commands are plain settable properties that raise
    /// no change notification.
    /// </summary>
    public ICommand ExecuteOnButtonCommand { get; set; }

    public ICommand ExecuteOnCloseButtonCommand { get; set; }

    public ICommand ExecuteOnReinviaMailCommand { get; set; }

    public ICommand ExecuteOnContattaSupportoCommand { get; set; }
}
