/*
 * Pairs a series of punctual consumption records with a series of averages of the same record
 * type.
 */
using System.Collections.Generic;
using galneRix.Com.Models.DTO.EnergyData;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class PunctualConsumptionDataDTOOut
    {
        public IEnumerable<ERPPunctualConsumptionDTOOut> Consumptions { get; set; }
        public IEnumerable<ERPPunctualConsumptionDTOOut> Averages { get; set; }
    }
}
