/*
 * The entry control reads each check on its own for its checklist and uses
 * ValidateAllPasswordCriteria for password creation; null fails every check.
 */
using System.Text.RegularExpressions;

namespace APP_LORLEVEX_3.Helpers;

/// <summary>
/// Criteri della password: almeno 8 caratteri, 1 numero, 1 carattere speciale (@$!%_*?.&amp;),
/// 1 maiuscola e 1 minuscola.
/// </summary>
public static class PasswordValidationManager
{
    public static bool ValidatePasswordLenghtCriteria(string password)
    {
        return password is not null && password.Length >= 8;
    }

    public static bool ValidatePasswordNumericCharCriteria(string password)
    {
        // char.IsDigit accepts non-ASCII decimal digits too, and the case tests accept any Unicode
        // letter, so "É" counts as upper case.
        return password is not null && password.Any(char.IsDigit);
    }

    public static bool ValidatePasswordSpecialCharCriteria(string password)
    {
        // Only the nine listed symbols count, so a "#" or "-" alone does not meet the criterion.
        return password is not null && Regex.IsMatch(password, Constants.RegularExpressionPattern.PasswordSpecialChar);
    }

    public static bool ValidatePasswordOneUpperOneLowerChar(string password)
    {
        return password is not null && password.Any(char.IsUpper) && password.Any(char.IsLower);
    }

    public static bool ValidateAllPasswordCriteria(string password)
    {
        // Stops at the first failing criterion.
        return ValidatePasswordLenghtCriteria(password)
            && ValidatePasswordNumericCharCriteria(password)
            && ValidatePasswordSpecialCharCriteria(password)
            && ValidatePasswordOneUpperOneLowerChar(password);
    }
}
