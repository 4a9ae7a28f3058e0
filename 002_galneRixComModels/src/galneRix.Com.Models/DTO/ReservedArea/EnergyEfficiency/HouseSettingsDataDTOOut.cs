/*
 * Carries house settings: county, power, contract and house type, size, counts of kids, adults and
 * elders, a photovoltaic flag, and lists of appliances and electric vehicles. Numeric settings are
 * nullable, so unanswered ones stay null. Both lists start empty rather than null.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class HouseSettingsDataDTOOut
{
	public string? CountyCode { get; set; }

	public decimal? ContractualPower { get; set; }

	public string? ContractType { get; set; }

	public string? HouseType { get; set; }

	public int? HouseSquareMeters { get; set; }

	public int? HouseKidsAmount { get; set; }

	public int? HouseAdultsAmount { get; set; }

	public int? HouseEldersAmount { get; set; }

	public bool IsPhotovoltaicPresent { get; set; }

	public IEnumerable<HouseSettingsElectricItemDTOOut> HouseholdAppliances { get; set; }
		= new List<HouseSettingsElectricItemDTOOut>();

	public IEnumerable<HouseSettingsElectricItemDTOOut> ElectricVehicles { get; set; }
		= new List<HouseSettingsElectricItemDTOOut>();	
}

/// <summary>
/// Item shape shared by both lists, holding an id, a name and an amount.
/// </summary>
public class HouseSettingsElectricItemDTOOut
{
	public int Id { get; set; }
	
	public string Name { get; set; }
	
	public int Amount { get; set; }
}
