/*
 * Holds the state of a bordered entry field and decides when its text is valid and when to show
 * error cues. Validate sets IsValid from the text passed in, using either the three password
 * criteria or a length check plus a pattern chosen by EntryType. CheckShowError then turns IsValid
 * and the current TextEntry into border, label and icon flags, so it reflects the latest Validate
 * call.
 */
using System.Text.RegularExpressions;
using APP_LORLEVEX_3.Helpers;
using CommunityToolkit.Mvvm.ComponentModel;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Stato del campo EntryWithBorderAndValidationWithVM: testo, validazione per tipo di dato
/// e criteri della password.
/// </summary>
public partial class EntryWithBorderAndValidationViewModel : ObservableObject
{
    [ObservableProperty]
    private string textLabel;

    [ObservableProperty]
    private string textEntry;

    [ObservableProperty]
    private string textPlaceholder;

    [ObservableProperty]
    private string textError;

    [ObservableProperty]
    private EntryDataType entryType;

    [ObservableProperty]
    private bool enableValidation;

    [ObservableProperty]
    private bool enablePasswordCreationValidation;

    [ObservableProperty]
    private int minLenght;

    [ObservableProperty]
    private bool isValid;

    [ObservableProperty]
    private bool showBorderError;

    [ObservableProperty]
    private bool showErrorMessageLabel;

    [ObservableProperty]
    private bool showIsValidIcon;

    [ObservableProperty]
    private bool hideTextForPassword = true;

    [ObservableProperty]
    private bool passwordLenghtCriteriaValidated;

    [ObservableProperty]
    private bool passwordSpecialCharCriteriaValidated;

    [ObservableProperty]
    private bool passwordUpperCharCriteriaValidated;

    public bool IsPassword => EntryType == EntryDataType.Password;

    public Keyboard KeyboardType => EntryType switch
    {
        EntryDataType.Email => Keyboard.Email,
        EntryDataType.Numeric => Keyboard.Numeric,
        _ => Keyboard.Default
    };

    /// <summary>
    /// IsPassword and KeyboardType are derived from EntryType, so their change notifications are
    /// raised by hand here.
    /// </summary>
    partial void OnEntryTypeChanged(EntryDataType value)
    {
        OnPropertyChanged(nameof(IsPassword));
        OnPropertyChanged(nameof(KeyboardType));
    }

    public void Validate(string testo)
    {
        // The creation criteria apply only to password fields with that option on. Otherwise a
        // password is checked like plain text: it must be non-empty and at least MinLenght long.
        if (EntryType == EntryDataType.Password && EnablePasswordCreationValidation)
        {
            PasswordLenghtCriteriaValidated = PasswordValidationManager.ValidatePasswordLenghtCriteria(testo);
            PasswordSpecialCharCriteriaValidated = PasswordValidationManager.ValidatePasswordSpecialCharCriteria(testo);
            PasswordUpperCharCriteriaValidated = PasswordValidationManager.ValidatePasswordOneUpperOneLowerChar(testo);
            IsValid = PasswordValidationManager.ValidateAllPasswordCriteria(testo);
            return;
        }

        var pattern = EntryType switch
        {
            EntryDataType.Email => Constants.RegularExpressionPattern.Email,
            EntryDataType.Numeric => Constants.RegularExpressionPattern.Numeric,
            EntryDataType.CodiceFiscale => Constants.RegularExpressionPattern.CodiceFiscale,
            EntryDataType.PartitaIva => Constants.RegularExpressionPattern.PartitaIva,
            _ => null
        };

        // Types with no pattern need only non-empty text of at least MinLenght characters.
        // Example: Numeric with MinLenght 3 and the text "12" fails on length before the pattern
        // is tried.
        IsValid = !string.IsNullOrEmpty(testo)
            && testo.Length >= MinLenght
            && (pattern is null || Regex.IsMatch(testo, pattern));
    }

    public void CheckShowError()
    {
        // An empty field never shows the error border or label, even when it is invalid, and the
        // label also needs an error text. The valid icon depends only on validation being enabled.
        var errore = EnableValidation && !IsValid && !string.IsNullOrEmpty(TextEntry);

        ShowBorderError = errore;
        ShowErrorMessageLabel = errore && !string.IsNullOrEmpty(TextError);
        ShowIsValidIcon = EnableValidation && IsValid;
    }

    public void TogglePasswordVisibility()
    {
        HideTextForPassword = !HideTextForPassword;
    }
}
