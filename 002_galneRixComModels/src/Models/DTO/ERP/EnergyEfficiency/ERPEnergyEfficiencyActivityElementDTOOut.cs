/*
 * One item with an id, a name and an integer Amount, used as the element type for both lists of an
 * activity.
 */
namespace galneRix.Com.Models.DTO.ERP.EnergyEfficiency;

public class ERPEnergyEfficiencyActivityElementDTOOut
{
    public int Id { get; set; }

    public string Name { get; set; }

    public int Amount { get; set; }
}
