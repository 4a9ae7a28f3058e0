/*
 * Carries a signed request document and an identity document for a deactivation, each as a base64
 * string with its file extension, keyed by contract and request ids.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.Deactivation;

public class ContractDeactivationFilesDTOIn
{
	public string ContractId { get; set; } = null!;
	
	public string RequestId { get; set; }
	
	public string? SignedRequestDocumentFileBase64String { get; set; } = null!;
	
	public string? SignedRequestDocumentFileExtension { get; set; }
	
	public string? IdentityDocumentFileBase64String { get; set; } = null!;
	
	public string? IdentityDocumentFileExtension { get; set; }
}
