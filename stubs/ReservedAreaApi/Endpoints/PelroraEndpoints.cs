// Stand-in for the supplier's reserved-area web API: the endpoints of this area.
namespace ReservedAreaApi.Endpoints;

public static class PelroraEndpoints
{
    public static void MapPelrora(this RouteGroupBuilder api)
    {
    }
}
