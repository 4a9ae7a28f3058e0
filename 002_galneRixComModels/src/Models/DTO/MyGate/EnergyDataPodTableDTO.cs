/*
 * Pairs a page of pods with TotalItems, and the list starts null.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class EnergyDataPodTableDTO
    {
        public int TotalItems { get; set; }
        public List<EnergyDataPodDTO> EnergyDataPods { get; set; }
    }
}
