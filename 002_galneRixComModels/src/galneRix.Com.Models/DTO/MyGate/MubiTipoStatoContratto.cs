/*
 * Contract states, each with a Description label; _blank_ is -1, so an unassigned field, which
 * holds 0, reads as Attivo, not blank.
 */
using System.ComponentModel;

namespace galneRix.Com.Models.DTO.MyGate
{
    public enum MubiTipoStatoContratto
    {
        [Description("")]
        _blank_ = -1,
        [Description("Attivo")]
        Attivo = 0,
        [Description("Cessato")]
        Cessato = 1,
        [Description("In Cessazione")]
        InCessazione = 2,
        [Description("Sospeso")]
        Sospeso = 3,
        [Description("Non Fatturabile")]
        NonFatturabile = 4,
        [Description("Errata")]
        Errata = 5
    }
}
