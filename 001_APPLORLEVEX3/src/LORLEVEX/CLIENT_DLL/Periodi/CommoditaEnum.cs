/*
 * Two commodity values; EE has underlying value 0, so it is the default.
 */
namespace LORLEVEX.CLIENT_DLL.Periodi;

public enum CommoditaEnum
{
    EE,
    Gas
}
