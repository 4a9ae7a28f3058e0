namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency
{
    public class EnergyEfficiencyActivityDTOOut
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string Period { get; set; }
        /// <summary>kWh.</summary>
        public decimal Consumption { get; set; }
        /// <summary>Share of the house's consumption, 0-100.</summary>
        public decimal Percentage { get; set; }
    }
}
