using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency
{
    /// <summary>
    /// Pairs a contract code and a POD code with their registration state.
    /// </summary>
    public class EnergyEfficiencyContractRegistrationStatusDTOOut
    {
        public string ContractCode { get; set; }

        public string PodCode { get; set; }

        /// <summary>
        /// Enum value, so an unset field holds 0 rather than null.
        /// </summary>
        public ReservedAreaEnums.EnergyEfficiencyRegistrationStatusEnum RegistrationStatus { get; set; }

        /// <summary>
        /// The house registered for the contract; null while the contract is not registered.
        /// </summary>
        public int? HouseId { get; set; }
    }
}
