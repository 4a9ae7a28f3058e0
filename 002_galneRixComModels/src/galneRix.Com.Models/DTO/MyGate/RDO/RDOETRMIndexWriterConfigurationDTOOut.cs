/*
 * Read model of a writer configuration, with service type, sell-price type, index type and
 * frequency as enums, and the sell-price type's display name alongside.
 */
using galneRix.Com.Models.Enums.MyGate;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOETRMIndexWriterConfigurationDTOOut
    {
        public int Id { get; set; }

        public MyGateEnums.ServiceTypesEnum ServiceType { get; set; }

        public MyGateEnums.RdoSellPriceTypeEnum SellPriceType { get; set; }

        public string SellPriceTypeName { get; set; }

        public MyGateEnums.RDOETRMIndexTypeEnum IndexType { get; set; }

        public string ZoneCode { get; set; }

        public string ETRMIndexName { get; set; }

        public string UnitOfMeasurement { get; set; }

        /// <summary>
        /// Frequency is an enum here but a string in RDOETRMIndexesWriterConfigurationsDTO.
        /// </summary>
        public MyGateEnums.ETRMFrequencyEnum Frequency { get; set; }



    }
}
