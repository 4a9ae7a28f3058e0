/*
 * Completes a password reset for the email stored locally under "email_resetpassword". Inizializza
 * reads that value every time it runs, with no check for an earlier initialisation. Reimposta
 * sends the email and the new password; on success it deletes the stored key, goes back and shows
 * a confirmation.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Reimpostazione della password per l'email della richiesta salvata (email_resetpassword), che a reimpostazione
/// avvenuta è cancellata.
/// </summary>
public partial class ReimpostaPasswordPageViewModel : BaseViewModel
{
    [ObservableProperty]
    private string email;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoReimpostare))]
    private string password;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoReimpostare))]
    private string confermaPassword;

    /// <summary>
    /// Raised again whenever either password changes, because both fields list it in their
    /// attributes.
    /// </summary>
    public bool PossoReimpostare => PasswordValidationManager.ValidateAllPasswordCriteria(Password) && Password == ConfermaPassword;

    public override async Task Inizializza()
    {
        await base.Inizializza();
        // The stored email is read after the base step, and it replaces the current value on every
        // call.
        Email = await LocalStorage.Get("email_resetpassword");
    }

    [RelayCommand]
    private Task Back()
    {
        return Indietro();
    }

    [RelayCommand]
    private async Task Reimposta()
    {
        // Reimposta does not check PossoReimpostare itself.
        SetIsBusy(true);
        var risposta = await new AuthenticationService().ResetPasswordAsync(Email, Password);
        SetIsBusy(false);

        if (!risposta.Success)
        {
            MessagesHelper.SendMessageShowStandardError(risposta.Message);
            return;
        }

        // The key is deleted only on success, so after a failed attempt the email is still there
        // for a retry.
        LocalStorage.Delete("email_resetpassword");

        await Indietro();
        MessagesHelper.SendMessageShowCustomModal(new FeedbackModalViewModel
        {
            Type = FeedbackModalType.Success,
            TextTitleRow1 = "Password reimpostata",
            TextMessageFormatted = new FormattedString { Spans = { new Span { Text = "Ora puoi accedere con la nuova password." } } },
            ShowCloseButton = true
        });
    }
}
