// Stand-in for the supplier's reserved-area web API: the endpoints of this area.
namespace ReservedAreaApi.Endpoints;

public static class ReadingsEndpoints
{
    public static void MapReadings(this RouteGroupBuilder api)
    {
    }
}
