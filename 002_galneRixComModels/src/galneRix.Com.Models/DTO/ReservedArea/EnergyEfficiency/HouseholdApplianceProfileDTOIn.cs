
/*
 * Carries profiling answers for one appliance in one house. Each answer has a question id, an
 * optional single answer and a multiple-answer array; the array and the answer list both start
 * empty.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;

public class HouseholdApplianceProfileDTOIn
{
	public int HouseId { get; set; }
	
	public int HouseholdApplianceId { get; set; }

	public IEnumerable<HouseholdApplianceProfileAnswerDTOIn> ProfilingAnswers { get; set; } 
		= new List<HouseholdApplianceProfileAnswerDTOIn>();
}

public class HouseholdApplianceProfileAnswerDTOIn
{
	public int QuestionId { get; set; }

	public string? Answer { get; set; }

	public string[] MultipleAnswer { get; set; } = Array.Empty<string>();
}
