/*
 * One selectable answer to a profiling question: an integer key and its display text.
 */
namespace galneRix.Com.Models.DTO.ERP.EnergyEfficiency;

public class ERPEnergyEfficiencyApplianceAnswerDTOOut
{
    public int Key { get; set; }

    public string Text { get; set; }
}
