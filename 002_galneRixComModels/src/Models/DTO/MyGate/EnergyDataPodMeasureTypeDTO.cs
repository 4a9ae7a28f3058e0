/*
 * Read model linking a pod to a measure type, with each side's id, code and description flattened
 * in, plus an EtrmProfile value and a last execution date.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class EnergyDataPodMeasureTypeDTO
    {
        public int Id { get; set; }
        public int PodId { get; set; }
        public string PodCode { get; set; }
        public string PodDescription { get; set; }
        /// <summary>
        /// Byte, so its range is 0–255, whereas EnergyDataMeasureTypeDTO.Id is an int and needs a
        /// cast when mapped.
        /// </summary>
        public Byte MeasureTypeId { get; set; }
        public string MeasureTypeCode { get; set; }
        public string MeasureTypeDescription { get; set; }
        public string EtrmProfile { get; set; }
        public DateTime LastExecutionDate { get; set; }
    }
}
