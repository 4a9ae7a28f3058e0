/*
 * Carries one footprint response of three possible kinds as a type enum, three flags and one
 * optional payload for each kind. The type, flags and payloads are set independently, so a caller
 * fills the matching ones together.
 */
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class EnergyFootprintDTOOut
{
	public ReservedAreaEnums.EnergyFootprintResponseTypeEnum ResponseType { get; set; }

	public bool IsEmptyResponse { get; set; }
	
	public bool IsEnergyFootprintResponse { get; set; }
	
	public bool IsEnergyScoreResponse { get; set; }
	
	public EmptyEnergyFootprintResponseDTOOut? EmptyResponseData { get; set; }

	public EnergyFootprintResponseDTOOut? EnergyFootprintResponseData { get; set; }
	
	public EnergyScoreResponseDTOOut? EnergyScoreResponseData { get; set; }
}
