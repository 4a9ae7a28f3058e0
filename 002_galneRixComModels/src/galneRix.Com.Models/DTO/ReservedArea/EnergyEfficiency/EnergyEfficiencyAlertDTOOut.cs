namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency
{
    public class EnergyEfficiencyAlertDTOOut
    {
    }
}
