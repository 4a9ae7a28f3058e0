/*
 * Groups two nested data shapes for contract additional data. ContractAdditionalDataDTOOut carries
 * supply attributes, mostly as strings, plus a resident flag. ContractAdditionalDataDTOIn carries
 * only a contract code. The outer class has no members of its own.
 */
namespace galneRix.Com.Models.DTO.ERP
{
    using galneRix.Com.Models.DTO.Com;
    using galneRix.Com.Models.Enums.Com;

    public class AdditionalDataDTO
    {
        public class ContractAdditionalDataDTOOut
        {
            public string ConnectionVoltage { get; set; }

            public string EngagedPower { get; set; }

            public string? AvailablePower { get; set; }

            public string DisconnectabiltyType { get; set; }

            public string? CommoditySector { get; set; }

            public string EnergyUsage { get; set; }

            public string IsLiftingPeople { get; set; }

            public string? DistributorNote { get; set; }

            public string RequestedKw { get; set; }

            public bool IsResident { get; set; }

            /// <summary>
            /// Read-only text form of IsResident with no setter: false gives "NO" and true gives
            /// "SI".
            /// </summary>
            public string IsResidentText
            {
                get
                {
                    if (!this.IsResident)
                    {
                        return "NO";
                    } // END: if (!isResident)
                    return "SI";
                } // END: get
            } // END: IsResidentText
        }

        public class ContractAdditionalDataDTOIn
        {
            public string ContractCode { get; set; }
        }
    }
}
