/*
 * Contract for a service that supplies the platform's HTTP message handler.
 */
namespace APP_LORLEVEX_3.Services;

public interface IHttpsClientHandlerService
{
    HttpMessageHandler GetPlatformMessageHandler();
}
