/*
 * Describes one appliance profiling question with its id, type, title, topic and the answers
 * offered.
 */
namespace galneRix.Com.Models.DTO.ERP.EnergyEfficiency;

using galneRix.Com.Models.Enums.ERP;
using System.Collections.Generic;

public class ERPEnergyEfficiencyApplianceQuestionDTOOut
{
    public int QuestionId { get; set; }

    public ERPEnums.ERPHouseholdApplianceProfilingQuestionTypeEnum QuestionType { get; set; }

    public string QuestionTitle { get; set; }

    public string Topic { get; set; }

    /// <summary>
    /// Starts as an empty list, so reading it yields null only if a caller assigns null.
    /// </summary>
    public IEnumerable<ERPEnergyEfficiencyApplianceAnswerDTOOut> Answers { get; set; }
        = new List<ERPEnergyEfficiencyApplianceAnswerDTOOut>();
}
