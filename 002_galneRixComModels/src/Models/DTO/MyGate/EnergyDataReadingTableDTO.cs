/*
 * Pairs a page of readings with TotalItems, and the list starts null.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class EnergyDataReadingTableDTO
    {
        public int TotalItems { get; set; }
        public List<EnergyDataReadingDTO> EnergyDataReadings { get; set; }
    }
}
