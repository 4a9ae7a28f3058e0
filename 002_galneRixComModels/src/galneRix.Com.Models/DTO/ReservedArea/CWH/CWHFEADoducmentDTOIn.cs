/*
 * Carries one FEA document row with ids, text file content and its extension, and a creation time.
 * FeaDocumentId is a byte, so it ranges from 0 to 255.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class CWHFEADoducmentDTOIn
{
	public int Id { get; set; }
	
	public int FeaSubscriptionHistory { get; set; }
	
	public byte FeaDocumentId { get; set; }
	
	public string? FileContent { get; set; }
	
	public string? FileExtension { get; set; }
	
	public DateTime CreatedDate { get; set; }
}
