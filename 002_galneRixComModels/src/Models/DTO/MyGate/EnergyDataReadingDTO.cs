/*
 * One reading value at a date for a pod and a measure type, with their codes and the measure
 * description flattened in.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class EnergyDataReadingDTO
    {
        /// <summary>
        /// Uses an Int64 id, unlike the int ids of the other records in these models.
        /// </summary>
        public Int64 Id { get; set; }
        public int PodId { get; set; }
        public string PodCode { get; set; }
        public Byte MeasureTypeId { get; set; }
        public string MeasureTypeCode { get; set; }
        public string MeasureTypeDescription { get; set; }
        public DateTime ReadingDate { get; set; }
        public decimal ReadingValue { get; set; }
    }
}
