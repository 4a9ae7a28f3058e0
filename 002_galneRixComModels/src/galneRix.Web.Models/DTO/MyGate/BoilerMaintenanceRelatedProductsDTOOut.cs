/*
 * Links a related product code with an IsKit flag, false unless set.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class BoilerMaintenanceRelatedProductsDTOOut
    {
        public string? RelatedProductCode { get; set; }

        public bool IsKit { get; set; }
    }
}
