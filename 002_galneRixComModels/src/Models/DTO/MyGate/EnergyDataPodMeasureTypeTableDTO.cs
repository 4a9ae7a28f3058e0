/*
 * Pairs a page of pod–measure type links with TotalItems, and the list is null until assigned.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class EnergyDataPodMeasureTypeTableDTO
    {
        public int TotalItems { get; set; }
        public List<EnergyDataPodMeasureTypeDTO> EnergyDataPodMeasureTypes { get; set; }
    }
}
