/*
 * Adds an index type enum to the inherited index name, unit and frequency strings.
 */
using galneRix.Com.Models.Enums.MyGate;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOETRMConsumptionPackageIndexDTOOut : RDOETRMIndexesWriterConfigurationsDTO
    {
        public MyGateEnums.RDOETRMIndexTypeEnum IndexType { get; set; }

    }
}
