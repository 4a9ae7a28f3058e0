/*
 * Regular-expression texts for entry formats and the password special-character check; the
 * anchored ones must match the whole text, PasswordSpecialChar any single character.
 */
namespace APP_LORLEVEX_3.Constants;

public static class RegularExpressionPattern
{
    public const string Email = @"^[^@\s]+@[^@\s]+\.[^@\s]+$";

    public const string CodiceFiscale = @"^[A-Za-z]{6}[0-9LMNPQRSTUVlmnpqrstuv]{2}[A-Za-z][0-9LMNPQRSTUVlmnpqrstuv]{2}[A-Za-z][0-9LMNPQRSTUVlmnpqrstuv]{3}[A-Za-z]$";

    public const string PartitaIva = @"^[0-9]{11}$";

    public const string Numeric = @"^[0-9]+$";

    public const string PasswordSpecialChar = @"[@$!%_*?.&]";
}
