/*
 * Shared plumbing for every reserved-area service. One static HttpClient points at
 * ApiSettings.BaseAddress. Behind Get, Post, Put and Delete, Send attaches the saved bearer token,
 * serializes the body with Newtonsoft.Json and reads back a ResponseDTOOut. On a 401 it calls
 * RefreshToken, which replaces the saved token pair, and then retries once. Every other failure,
 * exceptions included, is returned as an unsuccessful response carrying ErroreGenerico.
 */
using System.Net;
using System.Text;
using APP_LORLEVEX_3.Helpers;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ReservedArea.Authentication;
using Newtonsoft.Json;

namespace APP_LORLEVEX_3.Services.ReservedArea;

/// <summary>
/// Base dei servizi che chiamano l'API dell'area riservata: invia a ogni chiamata il token salvato e,
/// se il server lo rifiuta, ne ottiene uno nuovo con il refresh token salvato e ripete la chiamata una volta.
/// </summary>
public abstract class ReservedAreaService
{
    public const string ErroreGenerico = "Si è verificato un errore imprevisto. Ti invitiamo a riprovare più tardi. Grazie.";

    private static HttpClient client;
    private static string clientBaseAddress;

    /// <summary>
    /// Created on first use and rebuilt whenever the configured base address changes, so a new
    /// LORLEVEX_API_URL takes effect on the next call. Relative paths resolve against this address,
    /// so it needs a trailing slash.
    /// </summary>
    private static HttpClient Client
    {
        get
        {
            var baseAddress = ApiSettings.BaseAddress;
            if (client is null || clientBaseAddress != baseAddress)
            {
                var handler = new AndroidHttpsClientHandlerService().GetPlatformMessageHandler();
                client = new HttpClient(handler) { BaseAddress = new Uri(baseAddress) };
                clientBaseAddress = baseAddress;
            }
            return client;
        }
    }

    protected Task<ResponseDTOOut<T>> Get<T>(string path) => Send<T>(HttpMethod.Get, path, null, true);

    protected Task<ResponseDTOOut<T>> Post<T>(string path, object body = null) => Send<T>(HttpMethod.Post, path, body, true);

    protected Task<ResponseDTOOut<T>> Put<T>(string path, object body = null) => Send<T>(HttpMethod.Put, path, body, true);

    protected Task<ResponseDTOOut<T>> Delete<T>(string path) => Send<T>(HttpMethod.Delete, path, null, true);

    private static async Task<ResponseDTOOut<T>> Send<T>(HttpMethod method, string path, object body, bool refreshIfRefused)
    {
        try
        {
            using var request = new HttpRequestMessage(method, path);
            // The token is read on every call, so the retry picks up the one saved by
            // RefreshToken.
            var token = await LocalStorage.Get("token");
            if (!string.IsNullOrEmpty(token))
                request.Headers.Authorization = new("Bearer", token);
            if (body is not null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");

            using var response = await Client.SendAsync(request);
            // The retry passes false, so a second 401 is not refreshed again and is returned as a
            // failure.
            if (response.StatusCode == HttpStatusCode.Unauthorized && refreshIfRefused && await RefreshToken())
                return await Send<T>(method, path, body, false);

            var json = await response.Content.ReadAsStringAsync();
            // A non-2xx status or an empty body becomes the generic error.
            if (!response.IsSuccessStatusCode || string.IsNullOrWhiteSpace(json))
                return new ResponseDTOOut<T> { Success = false, Message = ErroreGenerico };

            return JsonConvert.DeserializeObject<ResponseDTOOut<T>>(json);
        }
        catch (Exception ex)
        {
            // Exceptions from sending, refreshing or parsing are reported to analytics and never
            // reach the caller.
            AnalyticsHelper.SegnalaEccezioneGestita(ex);
            return new ResponseDTOOut<T> { Success = false, Message = ErroreGenerico };
        }
    }

    private static async Task<bool> RefreshToken()
    {
        var refreshToken = await LocalStorage.Get("refresh_token");
        if (string.IsNullOrEmpty(refreshToken))
            return false;

        // The refresh call goes straight to the client, without the bearer header and without
        // passing through Send.
        var body = JsonConvert.SerializeObject(new SocialAuthenticationDTOOut { RefreshToken = refreshToken });
        using var response = await Client.PostAsync("auth/refresh", new StringContent(body, Encoding.UTF8, "application/json"));
        if (!response.IsSuccessStatusCode)
            return false;

        var reply = JsonConvert.DeserializeObject<ResponseDTOOut<SocialAuthenticationDTOOut>>(await response.Content.ReadAsStringAsync());
        if (reply?.Success != true)
            return false;

        // Both new values are saved before true is returned, which the retry in Send relies on.
        await LocalStorage.Set("token", reply.Data.Token);
        await LocalStorage.Set("refresh_token", reply.Data.RefreshToken);
        return true;
    }
}
