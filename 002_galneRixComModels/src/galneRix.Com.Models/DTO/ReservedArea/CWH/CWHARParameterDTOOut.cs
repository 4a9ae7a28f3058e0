/*
 * Carries one parameter entry with a numeric id, a required name and an optional value.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class CWHARParameterDTOOut
{
	public int Id { get; set; }
	
	public string Parameter { get; set; } = null!;
	
	public string? Value { get; set; }	
}
