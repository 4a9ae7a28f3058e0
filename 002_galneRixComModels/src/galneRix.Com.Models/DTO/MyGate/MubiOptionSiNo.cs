/*
 * Three-state yes/no choice; the default value 0 is _blank_, whose Description label is empty.
 */
using System.ComponentModel;

namespace galneRix.Com.Models.DTO.MyGate
{
    public enum MubiOptionSiNo
    {
        [Description("")]
        _blank_ = 0,
        [Description("Sì")]
        True = 1,
        [Description("No")]
        False = 2
    }
}
