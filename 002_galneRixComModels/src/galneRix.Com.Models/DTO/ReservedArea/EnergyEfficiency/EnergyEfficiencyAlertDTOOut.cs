/*
 * Carries one energy-efficiency alert: its type, four text lines and a period label. ActivityId is
 * nullable, so an alert need not refer to an activity.
 */
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency
{
    public class EnergyEfficiencyAlertDTOOut
    {
        public ReservedAreaEnums.EnergyEfficiencyAlertTypeEnum AlertType { get; set; }

        public string Title { get; set; }

        public string Subtitle { get; set; }

        public string Text { get; set; }

        public string Subtext { get; set; }

        public string Period { get; set; }

        public int? ActivityId { get; set; }

        public string ActivityName { get; set; }
    }
}
