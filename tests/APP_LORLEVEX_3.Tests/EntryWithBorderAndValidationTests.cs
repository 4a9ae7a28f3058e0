/*
 * Checks that an EntryWithBorderAndValidation configured for email with validation enabled
 * recomputes IsValid on each TextEntry change: an address with nothing after the @ is invalid, and
 * a complete one is valid.
 */
using APP_LORLEVEX_3.Controls;
using APP_LORLEVEX_3.Helpers;

namespace APP_LORLEVEX_3.Tests;

public class EntryWithBorderAndValidationTests
{
    [Fact]
    public void Campo_email_con_validazione_segnala_indirizzo_non_valido_e_valido()
    {
        var campo = new EntryWithBorderAndValidation
        {
            EntryType = EntryDataType.Email,
            EnableValidation = true
        };

        // Validation runs on each assignment, so no focus change or explicit call is needed.
        campo.TextEntry = "mario.rossi@";
        Assert.False(campo.IsValid);

        campo.TextEntry = "mario.rossi@example.it";
        Assert.True(campo.IsValid);
    }
}
