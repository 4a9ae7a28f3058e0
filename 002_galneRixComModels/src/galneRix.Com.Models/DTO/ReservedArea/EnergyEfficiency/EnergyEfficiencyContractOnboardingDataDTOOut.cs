/*
 * Holds the energy-efficiency onboarding values of a contract as key-value entries. HouseId is
 * nullable and may stay unset.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency
{
    public class EnergyEfficiencyContractOnboardingDataDTOOut
    {
        public string ContractCode { get; set; }

        public int? HouseId { get; set; }

        public IEnumerable<EnergyEfficiencyInsertedOnboardingKeyValueDTOOut> KeyValues { get; set; }
            = new List<EnergyEfficiencyInsertedOnboardingKeyValueDTOOut>();
    }
}
