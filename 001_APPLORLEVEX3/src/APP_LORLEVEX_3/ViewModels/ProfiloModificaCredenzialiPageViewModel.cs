/*
 * Lets the customer set a new password that is typed twice. PossoAggiornareCredenziali combines
 * the shared password criteria with an exact match, and it is raised again whenever either field
 * changes. AggiornaCredenziali checks it again, sends the password and goes back on success; on
 * failure it shows the server message and stays.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Credenziali: nuova password, ripetuta per conferma, che rispetti i criteri di PasswordValidationManager.
/// </summary>
public partial class ProfiloModificaCredenzialiPageViewModel : BaseViewModel
{
    private readonly CustomerService customerService = new();

    public ProfiloModificaCredenzialiPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        AggiornaCredenzialiCommand = new AsyncRelayCommand(AggiornaCredenziali);
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand AggiornaCredenzialiCommand { get; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoAggiornareCredenziali))]
    private string password;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoAggiornareCredenziali))]
    private string confermaPassword;

    /// <summary>
    /// Only Password goes through the criteria check; the confirmation just has to be equal to it,
    /// with a case-sensitive comparison.
    /// </summary>
    public bool PossoAggiornareCredenziali =>
        PasswordValidationManager.ValidateAllPasswordCriteria(Password) && Password == ConfermaPassword;

    private async Task AggiornaCredenziali()
    {
        // The command has no CanExecute, so this guard is the only thing that stops an invalid
        // submit.
        if (!PossoAggiornareCredenziali)
            return;

        SetIsBusy(true);
        try
        {
            var esito = await customerService.UpdatePasswordAsync(Password);
            if (!esito.Success)
            {
                MessagesHelper.SendMessageShowStandardError(esito.Message);
                return;
            }

            // Goes back without a "ricarica" parameter, unlike the contact and photo pages.
            await Indietro();
        }
        finally
        {
            SetIsBusy(false);
        }
    }
}
