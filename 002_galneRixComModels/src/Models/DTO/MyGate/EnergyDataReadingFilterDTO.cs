/*
 * Reading filter with an optional date range plus pod and measure type selectors that start as
 * empty instances rather than null.
 */
using System;
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class EnergyDataReadingFilterDTO
    {
        public DateTime? ReadingDateFrom { get; set; }
        public DateTime? ReadingDateTo { get; set; }
        public Select2DTO PodSelect { get; set; } = new Select2DTO();
        public Select2DTO MeasureTypeSelect { get; set; } = new Select2DTO();
    }
}
