/*
 * Pairs a page of measure types with TotalItems, and the list is null until assigned.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class EnergyDataMeasureTypeTableDTO
    {
        public int TotalItems { get; set; }
        public List<EnergyDataMeasureTypeDTO> EnergyDataMeasureTypes { get; set; }
    }
}
