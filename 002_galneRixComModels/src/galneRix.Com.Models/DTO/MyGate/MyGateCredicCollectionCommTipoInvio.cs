/*
 * Three sending modes labelled INVIO MANUALE, INVIO SCHEDULATO and INVIO PUNTUALE; the default
 * value zero is manuale.
 */
using System.ComponentModel;

namespace galneRix.Com.Models.DTO.MyGate
{
    public enum MyGateCredicCollectionCommTipoInvio
    {
        [Description("INVIO MANUALE")]
        manuale = 0,
        [Description("INVIO SCHEDULATO")]
        schedulato = 1,
        [Description("INVIO PUNTUALE")]
        puntuale = 2
    }
}
