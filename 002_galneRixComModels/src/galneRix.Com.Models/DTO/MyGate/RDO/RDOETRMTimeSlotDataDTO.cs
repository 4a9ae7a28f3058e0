/*
 * Has the same field layout as RDOETRMQuotationDataDTO and reuses its RDOETRMUnitOfMeasureDTO, but
 * Values holds non-nullable ints.
 */
namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOETRMTimeSlotDataDTO
    {
        public string GridPoint { get; set; }

        /// <summary>
        /// GridPointYear is nullable, so a series may come without a year.
        /// </summary>
        public int? GridPointYear { get; set; }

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
        /// Entries here cannot be null, unlike the nullable decimals of the quotation series.
        /// </summary>
        public int[] Values { get; set; }

        public string Name { get; set; }


    }
}
