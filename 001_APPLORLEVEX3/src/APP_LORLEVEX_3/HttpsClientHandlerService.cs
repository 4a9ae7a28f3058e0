/*
 * Builds the Android HTTP message handler behind IHttpsClientHandlerService. Its certificate check
 * passes any certificate the platform already validated. Otherwise it accepts only a pinned
 * development certificate, and only for one of two fixed hosts.
 */
using System.Net.Security;
using System.Security.Cryptography;
using APP_LORLEVEX_3.Services;
using Xamarin.Android.Net;

namespace APP_LORLEVEX_3;

public class AndroidHttpsClientHandlerService : IHttpsClientHandlerService
{
	public HttpMessageHandler GetPlatformMessageHandler()
	{
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'AndroidMessageHandler.ServerCertificateCustomValidationCallback' is unsupported on: 'ios' 14.2 and later, 'maccatalyst' 14.2 and later, 'tvos' 14.2 and later
		var handler = new AndroidMessageHandler
		{
			ServerCertificateCustomValidationCallback = (httpRequestMessage, certificate, chain, sslPolicyErrors) =>
			{
				// The platform's own validation is checked first; the pin below is used only when
				// that validation reported errors.
				if (sslPolicyErrors == SslPolicyErrors.None)
					return true;

				if(certificate is not null)
				{
					// If the request or its URI is missing, host is null, so neither host
					// comparison can match and the certificate is rejected.
					string host = httpRequestMessage?.RequestUri?.Host;
					// The thumbprint comparison ignores case, so upper- or lower-case hex in
					// ApiSettings.DevCertificateSha256 both match.
					bool pinned = string.Equals(certificate.GetCertHashString(HashAlgorithmName.SHA256), ApiSettings.DevCertificateSha256, StringComparison.OrdinalIgnoreCase);

					// A matching pin is not enough on its own: the issuer and the requested host
					// must name the same server.
					if (pinned && certificate.Issuer.Equals("CN=10.1.1.254") && host == "10.1.1.254")
						return true;

					else if (pinned && certificate.Issuer.Equals("CN=devserver.example") && host == "devserver.example")
						return true;

					else 
					return false;
				}

				return false;
			}
		};
#pragma warning restore CA1416 // This call site is reachable on all platforms. 'AndroidMessageHandler.ServerCertificateCustomValidationCallback' is unsupported on: 'ios' 14.2 and later, 'maccatalyst' 14.2 and later, 'tvos' 14.2 and later

		return handler;
	}
}
