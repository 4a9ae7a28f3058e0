// Stand-in for the supplier's reserved-area web API: the endpoints of this area.
namespace ReservedAreaApi.Endpoints;

public static class BillsEndpoints
{
    public static void MapBills(this RouteGroupBuilder api)
    {
    }
}
