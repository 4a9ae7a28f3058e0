/*
 * Returns the result of a social sign-in: the tokens, registration and activity flags, the email,
 * the client id, the name, whether there are supplies, and two follow-up URLs.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.Authentication;

public class SocialAuthenticationDTOOut
{
	public string? Token { get; set; }

	public string? RefreshToken { get; set; }

	public bool IsRegistered { get; set; }

	public string? Email { get; set; }

	public bool AuthWithSocial { get; set; }

	public string? SocialClientId { get; set; }

	public bool ActiveUser { get; set; }

	public string? CompleteName { get; set; }

	public bool HasSupplies { get; set; }

	public string? ReservedAreaUrl { get; set; }

	public string? OffersUrl { get; set; }
}
