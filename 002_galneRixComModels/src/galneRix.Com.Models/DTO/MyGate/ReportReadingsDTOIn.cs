/*
 * Holds the readings report filter and the report row shape; the filter requires both dates and
 * both selections, and isDisabled repeats those null checks for the view.
 */
using System;
using System.ComponentModel.DataAnnotations;
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ReportReadingsDTOIn
    {
        [Required]
        public DateTime? dateFrom { get; set; }
        [Required]
        public DateTime? dateTo { get; set; }
        [Required]
        public Select2DTO selectedDispatcher { get; set; }
        [Required]
        public Select2DTO selectedMeasureType { get; set; }

        /// <summary>
        /// Newtonsoft's JsonIgnore hides this only from Json.NET, and the check does not compare
        /// dateFrom with dateTo.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool isDisabled => dateFrom == null || dateTo == null || selectedDispatcher == null || selectedMeasureType == null;
    }
    /// <summary>
    /// One report line with upper-case column-style names, decimal consumption values and a reading
    /// date.
    /// </summary>
    public class ReportReadingsDTOOut
    {
        public int No { get; set; }
        public string POD { get; set; }
        public string TENSIONE { get; set; }
        public string TIPO_LETTURA { get; set; }
        public decimal CONSUMO_F1 { get; set; }
        public decimal CONSUMO_F2 { get; set; }
        public decimal CONSUMO_F3 { get; set; }
        public decimal CONSUMO_TOTALE { get; set; }
        public DateTime DATA_LETTURA { get; set; }
        public decimal PERDITA_PERCENT { get; set; }

    }
}
