/*
 * Holds one appliance profiling question with its id, type, title and topic, and its possible
 * answers; Answers starts empty.
 */
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency
{
    public class EnergyEfficiencyApplianceQuestionDTOOut
    {
        public int QuestionId { get; set; }

        public ReservedAreaEnums.HouseholdApplianceProfilingQuestionTypeEnum QuestionType { get; set; }

        public string QuestionTitle { get; set; }

        public string Topic { get; set; }

        public IEnumerable<EnergyEfficiencyApplianceAnswerDTOOut> Answers { get; set; }
            = new List<EnergyEfficiencyApplianceAnswerDTOOut>();
    }
}
