/*
 * Channel choice for a message: SMS, email, or both in the order each label shows, with _blank_ as
 * the zero default.
 */
using System.ComponentModel;

namespace galneRix.Com.Models.DTO.MyGate
{
    public enum MubiTipoInvioMessaggioCredictCollectionCommunicator
    {
        [Description("")]
        _blank_ = 0,
        [Description("SMS/Email")]
        SmsOEmail = 1,
        [Description("Email/SMS")]
        EmailOSms = 2,
        [Description("SMS")]
        sms = 3,
        [Description("Email")]
        email = 4
    }
}
