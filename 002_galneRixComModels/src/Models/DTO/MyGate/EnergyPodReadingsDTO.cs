/*
 * A single date and value pair from a pod's readings.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class EnergyPodReadingsDTO
    {
        public DateTime Date { get; set; }
        public decimal Value { get; set; }
    }
}
