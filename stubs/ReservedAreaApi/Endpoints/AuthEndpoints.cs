// Stand-in for the supplier's reserved-area web API: authentication of the reserved area's users.
using galneRix.Com.Models.DTO.ReservedArea.Authentication;
using ReservedAreaApi.Data;

namespace ReservedAreaApi.Endpoints;

public static class AuthEndpoints
{
    public static void MapAuth(this RouteGroupBuilder api)
    {
        // New tokens for a refresh token; the old refresh token is used up.
        api.MapPost("auth/refresh", (SocialAuthenticationDTOOut request, Store store) =>
            store.Refresh(request.RefreshToken) is { } tokens
                ? Api.Ok(new SocialAuthenticationDTOOut { Token = tokens.Token, RefreshToken = tokens.RefreshToken })
                : Results.Unauthorized());
    }
}
