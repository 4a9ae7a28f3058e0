/*
 * Base class holding an index name, a unit and a frequency, all as strings.
 */
namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOETRMIndexesWriterConfigurationsDTO
    {
        public string ETRMIndex { get; set; }

        public string UnitOfMeasurement { get; set; }

        public string Frequency { get; set; }
    }
}
