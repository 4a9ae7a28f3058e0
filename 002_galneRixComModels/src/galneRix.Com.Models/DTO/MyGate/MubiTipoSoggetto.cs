/*
 * Subject kinds labelled Persona Fisica, Soggetto Giuridico and Soggetto Giuridico Non
 * Commerciale, numbered from 1; zero, the default value, is _blank_.
 */
using System.ComponentModel;

namespace galneRix.Com.Models.DTO.MyGate
{
    public enum MubiTipoSoggetto
    {
        [Description("")]
        _blank_ = 0,
        [Description("Persona Fisica")]
        PersonaFisica = 1,
        [Description("Soggetto Giuridico")]
        SoggettoGiuridico = 2,
        [Description("Soggetto Giuridico Non Commerciale")]
        SoggettoGiuridicoNonCommerciale = 3
    }
}
