/*
 * Drives a registration wizard. Step 0 shows only the choice of account type, and steps 1 to 3
 * show access data, personal data and consents. Field values and validity flags come through
 * bindings. PossoProseguire is derived from the step and the chosen type, and the
 * OnPropertyChanged override raises it after every other property change. Avanti moves forward
 * until step 3 and then builds the registration DTO from the type choice and sends it; Back goes
 * one step back or leaves the page. An "email" navigation parameter from a social login locks the
 * email and drops the password.
 */
using System.ComponentModel;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ReservedArea.CWH;
using galneRix.Com.Models.Enums.ReservedArea;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Registrazione in tre passi, dopo la scelta del tipo di utenza (privato, azienda, altri usi):
/// 1 credenziali e codice fiscale o dati dell'azienda, 2 dati anagrafici, 3 consensi; l'ultimo invia la registrazione.
/// </summary>
public partial class RegistrationPageViewModel : BaseViewModel, IQueryAttributable
{
    public const string InformativaPrivacyUrl = "https://www.customer-portal.example/privacy";

    /// <summary>
    /// Step ranges from 0 to 3. Every label and visibility flag that depends on it is listed here,
    /// so the view switches sections when the step changes.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsStepVuoto), nameof(IsStep1), nameof(IsStep2), nameof(IsStep3), nameof(IsSceltaTipoVisibile), nameof(LabelDati), nameof(TestoPulsante))]
    private int step;

    /// <summary>
    /// The three type flags are set together by SetTipoUtenza. A known value makes exactly one of
    /// them true; any other string makes all three false.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(NextEntryNameForEmail), nameof(NextEntryNameForConfermaPassword))]
    private bool privatoSelected;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(NextEntryNameForEmail), nameof(NextEntryNameForConfermaPassword))]
    private bool aziendaSelected;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(NextEntryNameForConfermaCellulare))]
    private bool altriUsiSelected;

    // Passo 1
    [ObservableProperty]
    private string email;

    [ObservableProperty]
    private bool isEmailValid;

    [ObservableProperty]
    private bool emailReadOnly;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(NextEntryNameForEmail))]
    private bool loggedInFromSocial;

    [ObservableProperty]
    private string password;

    [ObservableProperty]
    private bool isPasswordValid;

    [ObservableProperty]
    private string confermaPassword;

    [ObservableProperty]
    private bool isConfermaPasswordValid;

    [ObservableProperty]
    private string codiceFiscale;

    [ObservableProperty]
    private bool isCodiceFiscaleValid;

    [ObservableProperty]
    private string ragioneSociale;

    [ObservableProperty]
    private bool isRagioneSocialeValid;

    [ObservableProperty]
    private string partitaIva;

    [ObservableProperty]
    private bool isPartitaIvaValid;

    // Passo 2
    [ObservableProperty]
    private string nome;

    [ObservableProperty]
    private bool isNomeValid;

    [ObservableProperty]
    private string cognome;

    [ObservableProperty]
    private bool isCognomeValid;

    [ObservableProperty]
    private string cellulare;

    [ObservableProperty]
    private bool isCellulareValid;

    [ObservableProperty]
    private string confermaCellulare;

    [ObservableProperty]
    private bool isConfermaCellulareValid;

    /// <summary>
    /// Used only for "altri usi": it chooses whether step 2 checks the codice fiscale or the
    /// partita IVA, and which of the two is sent. Codice fiscale is the default.
    /// </summary>
    [ObservableProperty]
    private bool codiceFiscaleSelected = true;

    [ObservableProperty]
    private bool partitaIVASelected;

    // Passo 3
    [ObservableProperty]
    private bool consensoPrivacyETrattamentoDatiAccettato;

    [ObservableProperty]
    private bool consensoInvioMaterialiAccettato;

    [ObservableProperty]
    private bool presoVisioneConfermato;

    public bool IsStepVuoto => Step == 0;
    public bool IsStep1 => Step == 1;
    public bool IsStep2 => Step == 2;
    public bool IsStep3 => Step == 3;
    /// <summary>
    /// The type choice is visible in steps 0 and 1, so the type can be changed only before the
    /// personal data.
    /// </summary>
    public bool IsSceltaTipoVisibile => Step <= 1;

    /// <summary>
    /// Step 3 also shows "Dati d'accesso", because only step 2 uses the other label.
    /// </summary>
    public string LabelDati => Step == 2 ? "Dati anagrafici" : "Dati d'accesso";
    public string TestoPulsante => Step == 3 ? "Registrati" : "Avanti";

    public string EmailPlaceHolder => "Inserisci la tua email";
    public string PasswordPlaceHolder => "Inserisci la password";
    public string ConfermaPasswordPlaceHolder => "Ripeti la password";
    public string CodiceFiscalePlaceHolder => "Inserisci il codice fiscale";
    public string PartitaIvaPlaceHolder => "Inserisci la partita IVA";
    public string LabelNome => "Nome";
    public string NomePlaceHolder => "Inserisci il tuo nome";
    public string LabelCognome => "Cognome";
    public string CognomePlaceHolder => "Inserisci il tuo cognome";
    public string LabelCellulare => "Cellulare";
    public string CellularePlaceHolder => "Inserisci il tuo cellulare";
    public string LabelConfermaCellulare => "Conferma cellulare";
    public string ConfermaCellularePlaceHolder => "Ripeti il tuo cellulare";

    /// <summary>
    /// These give the name of the entry that receives focus next. After a social login the email
    /// skips the password fields. For example, a social login with azienda selected gives
    /// "entryRagioneSociale". The result is an empty string when no case matches.
    /// </summary>
    public string NextEntryNameForEmail => LoggedInFromSocial ? NextEntryNameForConfermaPassword : "entryPassword";
    public string NextEntryNameForConfermaPassword => AziendaSelected ? "entryRagioneSociale" : PrivatoSelected ? "entryCodFiscale" : "";
    public string NextEntryNameForConfermaCellulare => AltriUsiSelected ? "entryCodFiscale" : "";

    /// <summary>Vero quando i dati del passo mostrato permettono di andare avanti.</summary>
    public bool PossoProseguire => Step switch
    {
        1 => IsEmailValid
             && (LoggedInFromSocial || (IsPasswordValid && IsConfermaPasswordValid))
             && (!PrivatoSelected || IsCodiceFiscaleValid)
             && (!AziendaSelected || (IsRagioneSocialeValid && IsPartitaIvaValid)),
        2 => IsNomeValid && IsCognomeValid && IsCellulareValid && IsConfermaCellulareValid && Cellulare == ConfermaCellulare
             && (!AltriUsiSelected || (CodiceFiscaleSelected ? IsCodiceFiscaleValid : IsPartitaIvaValid)),
        3 => ConsensoPrivacyETrattamentoDatiAccettato,
        _ => false
    };

    /// <summary>Dal login social: l'email del social, non modificabile, e nessuna password.</summary>
    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // Only the presence of the key matters: a value that is not a string makes Email null
        // through the as cast, but the login still counts as social.
        if (query.TryGetValue("email", out var emailSocial))
        {
            Email = emailSocial as string;
            EmailReadOnly = true;
            LoggedInFromSocial = true;
        }
    }

    /// <summary>
    /// Only the password is validated in this class; every other validity flag is supplied through
    /// its binding.
    /// </summary>
    partial void OnPasswordChanged(string value)
    {
        IsPasswordValid = PasswordValidationManager.ValidateAllPasswordCriteria(value);
    }

    /// <summary>
    /// PossoProseguire depends on most fields but is not listed in their attributes, so it is
    /// raised here after every change. The name check keeps a PossoProseguire notification sent
    /// through this override from being raised twice.
    /// </summary>
    protected override void OnPropertyChanged(PropertyChangedEventArgs e)
    {
        base.OnPropertyChanged(e);
        if (e.PropertyName != nameof(PossoProseguire))
            base.OnPropertyChanged(new PropertyChangedEventArgs(nameof(PossoProseguire)));
    }

    [RelayCommand]
    private void SetTipoUtenza(string tipo)
    {
        // An unknown string sets all three flags to false, and step 1 then asks only for the email
        // and the password.
        PrivatoSelected = tipo == "privato";
        AziendaSelected = tipo == "azienda";
        AltriUsiSelected = tipo == "altriusi";
        // Only the first choice moves the wizard from step 0 to step 1; later changes of type keep
        // the current step.
        if (Step == 0)
            Step = 1;
    }

    [RelayCommand]
    private void SetDatiAccessoType(string tipo)
    {
        CodiceFiscaleSelected = tipo == "codicefiscale";
        PartitaIVASelected = tipo == "partitaiva";
    }

    [RelayCommand]
    private Task ApriPrivacy(string parametro)
    {
        // The command parameter is ignored; the privacy page opens in the system's preferred
        // browser.
        return Browser.Default.OpenAsync(InformativaPrivacyUrl, BrowserLaunchMode.SystemPreferred);
    }

    [RelayCommand]
    private Task Back()
    {
        // From step 2 or 3 this goes back one step; from step 1 or 0 it leaves the page, so step 0
        // is never shown again by going back.
        if (Step > 1)
        {
            Step--;
            return Task.CompletedTask;
        }
        return Indietro();
    }

    [RelayCommand]
    private async Task Avanti()
    {
        // Steps 0, 1 and 2 simply move on without checking PossoProseguire in this method.
        if (Step < 3)
        {
            Step++;
            return;
        }

        SetIsBusy(true);
        // Type mapping: azienda sends SoggettoGiuridico with company name and VAT; altri usi sends
        // SoggettoGiuridicoNonCommerciale with the code chosen in CodiceFiscaleSelected; privato,
        // or no type at all, sends PersonaFisica. The fiscal code is trimmed and upper-cased, so "
        // abc123 " becomes "ABC123". After a social login the password is null.
        var risposta = await new AuthenticationService().RegisterAsync(new ReservedAreaUserDTOOut
        {
            Username = Email?.Trim(),
            Password = LoggedInFromSocial ? null : Password,
            SubjectType = AziendaSelected ? ReservedAreaEnums.SubjectType.SoggettoGiuridico
                : AltriUsiSelected ? ReservedAreaEnums.SubjectType.SoggettoGiuridicoNonCommerciale
                : ReservedAreaEnums.SubjectType.PersonaFisica,
            FirstName = Nome?.Trim(),
            LastName = Cognome?.Trim(),
            CompanyName = AziendaSelected ? RagioneSociale?.Trim() : null,
            FiscalCode = PrivatoSelected || (AltriUsiSelected && CodiceFiscaleSelected) ? CodiceFiscale?.Trim().ToUpperInvariant() : null,
            VAT = AziendaSelected || (AltriUsiSelected && PartitaIVASelected) ? PartitaIva?.Trim() : null,
            MobilePhone = Cellulare?.Trim(),
            PrivacyFlag = ConsensoPrivacyETrattamentoDatiAccettato,
            CompanyPrivacyFlag = ConsensoInvioMaterialiAccettato,
            ThirdPartyPrivacyFlag = PresoVisioneConfermato
        });
        SetIsBusy(false);

        // On failure the wizard stays on step 3 with every field kept, so the user can send the
        // same data again.
        if (!risposta.Success)
        {
            MessagesHelper.SendMessageShowStandardError(risposta.Message);
            return;
        }

        // The success modal is sent only after the page has been left.
        await Indietro();
        MessagesHelper.SendMessageShowCustomModal(new FeedbackModalViewModel
        {
            Type = FeedbackModalType.Success,
            TextTitleRow1 = "Registrazione completata",
            TextMessageFormatted = new FormattedString { Spans = { new Span { Text = "Ora puoi accedere all'app con le tue credenziali." } } },
            ShowCloseButton = true
        });
    }
}
