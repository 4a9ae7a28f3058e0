/*
 * Shape for one quotation series: descriptive metadata, a nested unit object, and a Values array.
 */
using galneRix.Com.Models.Enums.MyGate;
using System;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOETRMQuotationDataDTO
    {
        public string GridPoint { get; set; }

        public int? GridPointYear { get; set; }

        /// <summary>
        /// LastTradingDate, StartDate and EndDate are strings, so parsing them and applying
        /// TimeZone fall to the consumer.
        /// </summary>
        public string LastTradingDate { get; set; }

        public string QuotationType { get; set; }

        public string GridPointType { get; set; }

        public string StandardProduct { get; set; }

        public string Description { get; set; }

        public string ExternalCode { get; set; }

        public string Source { get; set; }

        public string StartDate { get; set; }

        public string EndDate { get; set; }

        public string TimeZone { get; set; }

        public RDOETRMUnitOfMeasureDTO UnitOfMeasure { get; set; }

        public string Frequency { get; set; }

        /// <summary>
        /// Values holds nullable decimals, so single entries can be absent, while
        /// RDOETRMTimeSlotDataDTO uses the same layout with int values.
        /// </summary>
        public decimal?[] Values { get; set; }

        public string Name { get; set; }


    }

    /// <summary>
    /// Wraps the unit string, so the unit appears as a nested object rather than a flat field.
    /// </summary>
    public class RDOETRMUnitOfMeasureDTO
    {
        public string Unit { get; set; }
    }
}
