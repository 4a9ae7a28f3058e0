/*
 * Kit product type that declares no members at all.
 */
namespace galneRix.Com.Models.Interfaces.MyGate
{
    public class KitProductDTO
    {
    }
}
