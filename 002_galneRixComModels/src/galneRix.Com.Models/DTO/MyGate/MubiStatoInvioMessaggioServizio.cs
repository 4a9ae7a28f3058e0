/*
 * Message sending states in one range: 0 to 4 say whether and by which channel to send, while 5 to
 * 8 record what followed. The default value 0 is NonInviare, and each Description holds an
 * uppercase label.
 */
using System.ComponentModel;

namespace galneRix.Com.Models.DTO.MyGate
{
    public enum MubiStatoInvioMessaggioServizio
    {
        [Description("NON INVIARE")]
        NonInviare = 0,
        [Description("INVIA SMS O EMAIL")]
        InviaSmsOEmail = 1,
        [Description("INVIA EMAIL O SMS")]
        InviaEmailOSms = 2,
        [Description("INVIA SMS")]
        InviaSms = 3,
        [Description("INVIA EMAIL")]
        InviaEmail = 4,
        [Description("INVIATO")]
        Inviato = 5,
        [Description("CONSEGNATO")]
        Consegnato = 6,
        [Description("LETTO")]
        Letto = 7,
        [Description("ERRORE")]
        Errore = 8
    }
}
