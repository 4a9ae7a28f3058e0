/*
 * Read model for one pod, holding its id, code, description and a non-nullable last execution
 * date.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class EnergyDataPodDTO
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public DateTime LastExecutionDate { get; set; }
    }
}
