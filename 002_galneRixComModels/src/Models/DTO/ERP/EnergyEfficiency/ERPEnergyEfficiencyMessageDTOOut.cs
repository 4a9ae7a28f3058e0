/*
 * A message with a title, a description and its date carried as a string.
 */
namespace galneRix.Com.Models.DTO.ERP.EnergyEfficiency;

public class ERPEnergyEfficiencyMessageDTOOut
    {
    public string Title { get; set; }

    public string Description { get; set; }

    public string DateText { get; set; }
}
