using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency
{
    public class EnergyEfficiencyConsumptionsDTOIn
    {
        public int HouseId { get; set; }

        public ReservedAreaEnums.EnergyEfficiencyConsumptionPeriodTypeEnum PeriodType { get; set; }

        /// <summary>
        /// Start of the period; null for the last period with consumptions.
        /// </summary>
        public DateTime? StartingDate { get; set; }

        public DateTime? EndingDate { get; set; }
    }
}
