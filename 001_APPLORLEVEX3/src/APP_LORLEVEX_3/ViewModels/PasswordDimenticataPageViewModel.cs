/*
 * Sends the trimmed email to the password-reset request. On success it stores the email under
 * email_resetpassword, goes back one page and shows a success modal. On failure it shows the
 * server's message and stays on the page.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Richiesta di reimpostazione della password: il server invia all'email il link per reimpostarla; l'email resta
/// salvata (email_resetpassword) e al rientro nell'app AppShell apre la reimpostazione.
/// </summary>
public partial class PasswordDimenticataPageViewModel : BaseViewModel
{
    [ObservableProperty]
    private string email;

    [ObservableProperty]
    private bool isEmailValid;

    [RelayCommand]
    private Task Back()
    {
        return Indietro();
    }

    [RelayCommand]
    private async Task InviaRichiesta()
    {
        // Busy is cleared right after the call, before either branch, so the error path does not
        // leave the page blocked.
        SetIsBusy(true);
        var risposta = await new AuthenticationService().RequestPasswordResetAsync(Email?.Trim());
        SetIsBusy(false);

        if (!risposta.Success)
        {
            MessagesHelper.SendMessageShowStandardError(risposta.Message);
            return;
        }

        // The email is stored only after the server accepted the request, so a failed request
        // leaves any earlier saved email as it was.
        await LocalStorage.Set("email_resetpassword", Email.Trim());

        await Indietro();
        MessagesHelper.SendMessageShowCustomModal(new FeedbackModalViewModel
        {
            Type = FeedbackModalType.Success,
            TextTitleRow1 = "Controlla la tua email",
            TextMessageFormatted = new FormattedString { Spans = { new Span { Text = "Ti abbiamo inviato il link per reimpostare la password." } } },
            ShowCloseButton = true
        });
    }
}
