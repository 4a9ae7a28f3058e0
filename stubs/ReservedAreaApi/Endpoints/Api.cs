// Stand-in for the supplier's reserved-area web API: what every endpoint shares (replies, the calling customer).
using galneRix.Com.Models.DTO.Com;
using ReservedAreaApi.Data;

namespace ReservedAreaApi.Endpoints;

public static class Api
{
    private const string CustomerKey = "customer";

    /// <summary>A group whose endpoints answer 401 unless the request carries a valid bearer token.</summary>
    public static RouteGroupBuilder Secured(this RouteGroupBuilder api) =>
        api.MapGroup("").AddEndpointFilter(async (context, next) =>
        {
            var http = context.HttpContext;
            var header = http.Request.Headers.Authorization.ToString();
            var token = header.StartsWith("Bearer ") ? header["Bearer ".Length..] : null;
            var customer = http.RequestServices.GetRequiredService<Store>().CustomerOf(token);
            if (customer is null)
                return Results.Unauthorized();
            http.Items[CustomerKey] = customer;
            return await next(context);
        });

    /// <summary>The customer of a request that passed <see cref="Secured"/>.</summary>
    public static Customer Customer(this HttpContext http) => (Customer)http.Items[CustomerKey];

    public static IResult Ok<T>(T data) => Results.Json(new ResponseDTOOut<T> { Success = true, Data = data }, ReservedAreaServer.Json);

    public static IResult Fail<T>(string message, T data = default) => Results.Json(new ResponseDTOOut<T> { Success = false, Message = message, Data = data }, ReservedAreaServer.Json);
}
