/*
 * Carries one address keyed by a Guid as flat, mostly optional text fields. The street number is a
 * plain int, so an absent number reads as 0, and any suffix goes in the separate extension field.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.CWH
{
	public class CWHAddressDTOOut
	{
		public Guid Id { get; set; }
		public string? Name { get; set; }
		public string? StreetType { get; set; }
		public string? StreetName { get; set; }
		public int StreetNumber { get; set; }
		public string? StreetNumberExtenstion { get; set; }
		public string? Stairs { get; set; }
		public string? Floor { get; set; }
		public string? Intern { get; set; }
		public string? City { get; set; }
		public string? IstatCode { get; set; }
		public string? CountyCode { get; set; }
		public string? PostCode { get; set; }
		public string? Country { get; set; }
		public string? CountryDescription { get; set; }
	}
}
