/*
 * Checks that tapping a ChipDataTemplate's border marks its ChipOption active and sends a
 * FilterChipActivatedMessage carrying the chip's text through the default WeakReferenceMessenger,
 * which the test listens to with a throwaway recipient.
 */
using APP_LORLEVEX_3.DataTemplates;
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.Models;
using CommunityToolkit.Mvvm.Messaging;

namespace APP_LORLEVEX_3.Tests;

public class DataTemplateTests
{
    [Fact]
    public void Tocco_sul_chip_lo_attiva_e_invia_il_filtro_attivato()
    {
        var opzione = new ChipOption { Text = "Da pagare" };
        var chip = new ChipDataTemplate { BindingContext = opzione };
        var ricevuti = new List<string>();
        var destinatario = new object();
        // The recipient is held in a local, so the weak registration stays alive during the tap.
        WeakReferenceMessenger.Default.Register<FilterChipActivatedMessage>(destinatario, (r, m) => ricevuti.Add(m.Value));

        try
        {
            // The template's first child is the Border, and its first recognizer is the tap.
            var bordo = (Border)chip.Children[0];
            var tocco = (TapGestureRecognizer)bordo.GestureRecognizers[0];
            tocco.SendTapped(bordo);
        }
        finally
        {
            // The recipient is unregistered in finally, so the shared default messenger never
            // keeps this handler for other tests, even if the tap throws.
            WeakReferenceMessenger.Default.Unregister<FilterChipActivatedMessage>(destinatario);
        }

        Assert.True(opzione.IsActive);
        // Exactly one message was sent, carrying the chip's text.
        Assert.Equal(new[] { "Da pagare" }, ricevuti);
    }
}
