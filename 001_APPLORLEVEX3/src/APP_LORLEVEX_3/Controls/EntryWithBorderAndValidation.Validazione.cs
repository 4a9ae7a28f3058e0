/*
 * Validation half of a bordered entry control. A change of TextEntry, caught through the control's
 * own PropertyChanged, runs Valida, which refreshes the password checklist and, when
 * EnableValidation is on, picks a pattern from EntryType for
 * ExecuteComparisonWithRegularExpressionPattern to set IsValid and the three Show flags. Focus
 * moves between fields through WeakReferenceMessenger: a named control registers for
 * RequestFocusMessage, and completing an entry sends NextEntryName so the matching control focuses
 * itself.
 */
using System.Text.RegularExpressions;
using System.Windows.Input;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Messages;
using CommunityToolkit.Mvvm.Messaging;

namespace APP_LORLEVEX_3.Controls;

/// <summary>
/// Proprietà e validazione del campo: a ogni cambio del testo, con EnableValidation attivo,
/// il testo è confrontato con il formato del suo EntryType, con MinLenght e con ValueToMatch,
/// e IsValid e gli indicatori di errore seguono l'esito.
/// </summary>
public partial class EntryWithBorderAndValidation
{
    /// <summary>
    /// Changing the type only re-announces the derived IsPassword, HideTextForPassword and
    /// KeyboardType; it does not rerun validation on the current text.
    /// </summary>
    public static readonly BindableProperty EntryTypeProperty =
        BindableProperty.Create(nameof(EntryType), typeof(EntryDataType), typeof(EntryWithBorderAndValidation), EntryDataType.Standard, propertyChanged: EntryTypePropertyChanged);

    /// <summary>
    /// Off by default: while false, Valida still refreshes the password checklist but leaves
    /// IsValid and the error flags untouched.
    /// </summary>
    public static readonly BindableProperty EnableValidationProperty =
        BindableProperty.Create(nameof(EnableValidation), typeof(bool), typeof(EntryWithBorderAndValidation), false);

    /// <summary>
    /// Adds the four PasswordValidationManager criteria to the check, and only for an EntryType of
    /// Password.
    /// </summary>
    public static readonly BindableProperty EnablePasswordCreationValidationProperty =
        BindableProperty.Create(nameof(EnablePasswordCreationValidation), typeof(bool), typeof(EntryWithBorderAndValidation), false);

    public static readonly BindableProperty MinLenghtProperty =
        BindableProperty.Create(nameof(MinLenght), typeof(int), typeof(EntryWithBorderAndValidation), 0);

    public static readonly BindableProperty TextErrorProperty =
        BindableProperty.Create(nameof(TextError), typeof(string), typeof(EntryWithBorderAndValidation), "");

    public static readonly BindableProperty EntryNameProperty =
        BindableProperty.Create(nameof(EntryName), typeof(string), typeof(EntryWithBorderAndValidation), "", propertyChanged: EntryNamePropertyChanged);

    public static readonly BindableProperty TextValueChangedCommandProperty =
        BindableProperty.Create(nameof(TextValueChangedCommand), typeof(ICommand), typeof(EntryWithBorderAndValidation));

    /// <summary>
    /// Backing fields for the read-only indicators, written only by
    /// ExecuteComparisonWithRegularExpressionPattern through the private setters.
    /// </summary>
    private bool showBorderError;
    private bool showErrorMessageLabel;
    private bool showIsValidIcon;

    public EntryWithBorderAndValidation()
    {
        InitializeComponent();

        PropertyChanged += (sender, e) =>
        {
            if (e.PropertyName == nameof(TextEntry))
                Valida();
        };

        // On completion, asks the field named in NextEntryName to take focus; with no name set,
        // nothing is sent.
        Completed += (sender, e) =>
        {
            if (!string.IsNullOrEmpty(NextEntryName))
                WeakReferenceMessenger.Default.Send(new RequestFocusMessage(NextEntryName));
        };
    }

    public bool ReadOnly
    {
        get => (bool)GetValue(ReadOnlyProperty);
        set => SetValue(ReadOnlyProperty, value);
    }

    public bool IsValid
    {
        get => (bool)GetValue(IsValidProperty);
        set => SetValue(IsValidProperty, value);
    }

    public string TextLabel
    {
        get => (string)GetValue(TextLabelProperty);
        set => SetValue(TextLabelProperty, value);
    }

    public string TextEntry
    {
        get => (string)GetValue(TextEntryProperty);
        set => SetValue(TextEntryProperty, value);
    }

    public string TextPlaceholder
    {
        get => (string)GetValue(TextPlaceholderProperty);
        set => SetValue(TextPlaceholderProperty, value);
    }

    public string EntryNameToMatch
    {
        get => (string)GetValue(EntryNameToMatchProperty);
        set => SetValue(EntryNameToMatchProperty, value);
    }

    public string ValueToMatch
    {
        get => (string)GetValue(ValueToMatchProperty);
        set => SetValue(ValueToMatchProperty, value);
    }

    public int MaxLenght
    {
        get => (int)GetValue(MaxLenghtProperty);
        set => SetValue(MaxLenghtProperty, value);
    }

    public string NextEntryName
    {
        get => (string)GetValue(NextEntryNameProperty);
        set => SetValue(NextEntryNameProperty, value);
    }

    public EntryDataType EntryType
    {
        get => (EntryDataType)GetValue(EntryTypeProperty);
        set => SetValue(EntryTypeProperty, value);
    }

    public bool EnableValidation
    {
        get => (bool)GetValue(EnableValidationProperty);
        set => SetValue(EnableValidationProperty, value);
    }

    public bool EnablePasswordCreationValidation
    {
        get => (bool)GetValue(EnablePasswordCreationValidationProperty);
        set => SetValue(EnablePasswordCreationValidationProperty, value);
    }

    public int MinLenght
    {
        get => (int)GetValue(MinLenghtProperty);
        set => SetValue(MinLenghtProperty, value);
    }

    public string TextError
    {
        get => (string)GetValue(TextErrorProperty);
        set => SetValue(TextErrorProperty, value);
    }

    public string EntryName
    {
        get => (string)GetValue(EntryNameProperty);
        set => SetValue(EntryNameProperty, value);
    }

    public ICommand TextValueChangedCommand
    {
        get => (ICommand)GetValue(TextValueChangedCommandProperty);
        set => SetValue(TextValueChangedCommandProperty, value);
    }

    public bool IsPassword => EntryType == EntryDataType.Password;

    public bool HideTextForPassword => EntryType == EntryDataType.Password;

    /// <summary>
    /// Standard, Password and CodiceFiscale fall to the default keyboard; PartitaIva gets the
    /// numeric one because its pattern accepts only digits.
    /// </summary>
    public Keyboard KeyboardType => EntryType switch
    {
        EntryDataType.Email => Keyboard.Email,
        EntryDataType.Numeric or EntryDataType.PartitaIva => Keyboard.Numeric,
        _ => Keyboard.Default
    };

    public bool ShowBorderError
    {
        get => showBorderError;
        private set { showBorderError = value; OnPropertyChanged(); }
    }

    public bool ShowErrorMessageLabel
    {
        get => showErrorMessageLabel;
        private set { showErrorMessageLabel = value; OnPropertyChanged(); }
    }

    public bool ShowIsValidIcon
    {
        get => showIsValidIcon;
        private set { showIsValidIcon = value; OnPropertyChanged(); }
    }

    /// <summary>
    /// The four criteria are recomputed from TextEntry on each read; bindings see new values only
    /// when Valida raises their change notifications.
    /// </summary>
    public bool PasswordLenghtCriteriaValidated => PasswordValidationManager.ValidatePasswordLenghtCriteria(TextEntry);

    public bool PasswordNumericCharCriteriaValidated => PasswordValidationManager.ValidatePasswordNumericCharCriteria(TextEntry);

    public bool PasswordSpecialCharCriteriaValidated => PasswordValidationManager.ValidatePasswordSpecialCharCriteria(TextEntry);

    public bool PasswordOneUpperOneLowerCharCriteriaValidated => PasswordValidationManager.ValidatePasswordOneUpperOneLowerChar(TextEntry);

    /// <summary>
    /// Confronta il testo con il formato dato (nessuno se vuoto), con la lunghezza minima e
    /// con ValueToMatch, e aggiorna IsValid e gli indicatori di errore.
    /// </summary>
    public void ExecuteComparisonWithRegularExpressionPattern(string pattern)
    {
        var testo = TextEntry ?? string.Empty;

        // All tests must pass, and empty text is never valid. Example: Numeric pattern, MinLenght
        // 3, text "12a" fails the regex, so valido is false. When EntryNameToMatch is non-empty,
        // the text must also equal ValueToMatch exactly, case included.
        var valido = testo.Length > 0
            && testo.Length >= MinLenght
            && (string.IsNullOrEmpty(pattern) || Regex.IsMatch(testo, pattern))
            && (string.IsNullOrEmpty(EntryNameToMatch) || testo == ValueToMatch);

        if (EntryType == EntryDataType.Password && EnablePasswordCreationValidation)
            valido = valido && PasswordValidationManager.ValidateAllPasswordCriteria(testo);

        IsValid = valido;
        // Errors show only for non-empty text, so an empty field shows neither the error border
        // nor the valid icon; the message label also needs a TextError.
        ShowBorderError = testo.Length > 0 && !valido;
        ShowErrorMessageLabel = ShowBorderError && !string.IsNullOrEmpty(TextError);
        ShowIsValidIcon = valido;
    }

    private void Valida()
    {
        if (EntryType == EntryDataType.Password)
        {
            // Raised before the EnableValidation check so the password checklist follows typing
            // even when validation is off.
            OnPropertyChanged(nameof(PasswordLenghtCriteriaValidated));
            OnPropertyChanged(nameof(PasswordNumericCharCriteriaValidated));
            OnPropertyChanged(nameof(PasswordSpecialCharCriteriaValidated));
            OnPropertyChanged(nameof(PasswordOneUpperOneLowerCharCriteriaValidated));
        }

        if (!EnableValidation)
            return;

        // Standard and Password map to an empty pattern, which skips the format test.
        ExecuteComparisonWithRegularExpressionPattern(EntryType switch
        {
            EntryDataType.Email => Constants.RegularExpressionPattern.Email,
            EntryDataType.Numeric => Constants.RegularExpressionPattern.Numeric,
            EntryDataType.CodiceFiscale => Constants.RegularExpressionPattern.CodiceFiscale,
            EntryDataType.PartitaIva => Constants.RegularExpressionPattern.PartitaIva,
            _ => ""
        });
    }

    private static void EntryTypePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var campo = (EntryWithBorderAndValidation)bindable;
        campo.OnPropertyChanged(nameof(IsPassword));
        campo.OnPropertyChanged(nameof(HideTextForPassword));
        campo.OnPropertyChanged(nameof(KeyboardType));
    }

    /// <summary>
    /// This and ValueToMatchPropertyChanged rerun Valida on the control passed in; like any Valida
    /// call, they leave IsValid unchanged while EnableValidation is off.
    /// </summary>
    private static void EntryNameToMatchPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        ((EntryWithBorderAndValidation)bindable).Valida();
    }

    private static void ValueToMatchPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        ((EntryWithBorderAndValidation)bindable).Valida();
    }

    private static void EntryNamePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var campo = (EntryWithBorderAndValidation)bindable;

        // Skips an empty name and an already registered control, because WeakReferenceMessenger
        // throws when one recipient registers twice for the same message type. After a rename the
        // first registration stays, and its handler reads EntryName at delivery time.
        if (string.IsNullOrEmpty(campo.EntryName) || WeakReferenceMessenger.Default.IsRegistered<RequestFocusMessage>(campo))
            return;

        // The messenger holds the control weakly. Every registered control receives each
        // RequestFocusMessage and acts only on its own name.
        WeakReferenceMessenger.Default.Register<RequestFocusMessage>(campo, (destinatario, messaggio) =>
        {
            // Focus is posted to the main thread, where UI calls must run, whatever thread sent
            // the message.
            if (messaggio.Value == campo.EntryName)
                MainThread.BeginInvokeOnMainThread(() => campo.entryControl.Focus());
        });
    }
}
