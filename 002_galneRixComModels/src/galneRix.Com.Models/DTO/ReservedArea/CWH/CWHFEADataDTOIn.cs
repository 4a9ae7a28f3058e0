/*
 * Carries person data for FEA: application type, user name, names, fiscal code, acceptance place
 * and date, birth place and date, and attached file names. BirthDate is not nullable.
 */
using static galneRix.Com.Models.Enums.Com.Enums;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class CWHFEADataDTOIn
{
	public ApplicationType AppType { get; set; }
	
	public string? Username { get; set; }
	
	public string? FirstName { get; set; }
	
	public string? LastName { get; set; }
	
	public string? FiscalCode { get; set; }
	public string? AcceptancePlace { get; set; }
	public DateTime? AcceptanceDate { get; set; }
	
	public string? BirthPlace { get; set; }
	
	public DateTime BirthDate { get; set; }
	public IEnumerable<string>? AttachedFiles { get; set; }
}
