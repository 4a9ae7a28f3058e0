// Stand-in for the supplier's reserved-area web API: the endpoints of this area.
namespace ReservedAreaApi.Endpoints;

public static class ShopsEndpoints
{
    public static void MapShops(this RouteGroupBuilder api)
    {
    }
}
