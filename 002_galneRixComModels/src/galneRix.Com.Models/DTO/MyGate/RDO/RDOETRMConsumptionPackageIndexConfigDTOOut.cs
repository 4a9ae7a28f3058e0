/*
 * Read model for one index configuration row. Service type arrives as an enum, while the
 * sell-price type and the index type each come as both an id and a display name.
 */
using galneRix.Com.Models.Enums.MyGate;
using System;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOETRMConsumptionPackageIndexConfigDTOOut
    {
        public int Id { get; set; }

        public string ETRMIndexName { get; set; }

        public MyGateEnums.ServiceTypesEnum ServiceType { get; set; }

        public string ZoneCode { get; set; }

        public int RDOSellPriceTypeId { get; set; }

        public string RDOSellPriceTypeName { get; set; }

        /// <summary>
        /// Frequency is a plain string here, while RDOETRMIndexWriterConfigurationDTOOut uses an
        /// enum for it.
        /// </summary>
        public string Frequency { get; set; }

        public string UnitOfMeasurement { get; set; }

        public int IndexTypeId { get; set; }

        public string IndexTypeName { get; set; }

        public DateTime CreationDate { get; set; }

    }
}
