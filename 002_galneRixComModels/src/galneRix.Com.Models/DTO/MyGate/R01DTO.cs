/*
 * Declares a public class that adds nothing to what object already provides.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class R01DTO
    {
    }
}
