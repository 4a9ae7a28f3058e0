/*
 * Describes one energy efficiency alert: its type from ERPEnums, display strings for the title,
 * text and period, and an optional link to an activity.
 */
namespace galneRix.Com.Models.DTO.ERP.EnergyEfficiency;

using galneRix.Com.Models.Enums.ERP;

public class ERPEnergyEfficiencyAlertDTOOut
{
    public ERPEnums.ERPEnergyEfficiencyAlertTypeEnum AlertType { get; set; }
    public string Name { get; set; }
    public string Title { get; set; }
    public string Subtitle { get; set; }
    public string Text { get; set; }
    public string Subtext { get; set; }
    public string Period { get; set; }
    /// <summary>
    /// Nullable, so an alert can carry no activity id.
    /// </summary>
    public int? ActivityId { get; set; }
    public string ActivityName { get; set; }
}
