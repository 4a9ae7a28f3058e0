/*
 * Compares the user's consumption with similar users and virtuous users. Each figure is a decimal
 * with its own text, and the comparison also has a title, a text and a percentage.
 */
namespace galneRix.Com.Models.DTO.ERP.EnergyEfficiency;

    public class ERPEnergyEfficiencyUsersComparisonDTOOut
    {
        public decimal UserConsumption { get; set; }

        public string UserText { get; set; }

        public decimal SimilarUsersConsumption { get; set; }

        public string SimilarUsersText { get; set; }

        public decimal VirtuousUsersConsumption { get; set; }

        public string VituousUsersText { get; set; }

        public string ComparisonTitle { get; set; }

        public string ComparisonText { get; set; }

        public decimal ComparisonPercentage { get; set; }
    }
