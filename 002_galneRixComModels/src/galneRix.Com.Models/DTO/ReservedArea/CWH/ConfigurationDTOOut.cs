/*
 * Carries one configuration entry whose name and value stay null until assigned.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class ConfigurationDTOOut
{
	public int Id { get; set; }
	
	public string Parameter { get; set; } = null!;
	
	public string Value { get; set; } = null!;
}
