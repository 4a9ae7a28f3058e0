/*
 * Input for a quotation calculation: service and request types, current energy usage, sales agent
 * code, and current versus desired power and voltage, plus IstatCode, meter type and distributor
 * code. The two aliases at the top decide whether each enum comes from ERPEnums or MyGateEnums.
 * CalculateVat and the trailing variation flags are independent switches, each false unless set.
 */
using ERPEnums = galneRix.Com.Models.Enums.Com.ERPEnums;
using MyGateEnums = galneRix.Com.Models.Enums.MyGate.MyGateEnums;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class CalculateQuotationDTOIn
    {
        public ERPEnums.ServiceTypeEnum ServiceType { get; set; }
        public MyGateEnums.ServiceRequestTypeEnum ServiceRequestType { get; set; }
        public MyGateEnums.EnergyUsageEnum CurrentEnergyUsage { get; set; }
        public string? SalesAgentCode { get; set; }
        public bool CalculateVat { get; set; }
        public decimal CurrentEngagedPower { get; set; }
        public decimal DesiredEngagedPower { get; set; }
        public decimal CurrentAvailablePower { get; set; }
        public decimal DesiredAvailablePower { get; set; }
        public string? IstatCode { get; set; }
        public string? MeterType { get; set; }
        public string? DistributorCode { get; set; }
        public ERPEnums.TensionLevelEnum CurrentConnectionVoltage { get; set; }
        public ERPEnums.TensionLevelEnum DesiredConnectionVoltage { get; set; }
        public ERPEnums.ContractTypePowerEnum CurrentContractTypePower { get; set; }
        public bool ContractTypeVariation { get; set; }
        public bool VoltageVariation { get; set; }
        public bool PowerVariation { get; set; }
        public bool LiftingPeopleVariation { get; set; }
        public bool AcknowledgmentVariation { get; set; }
    }
}
