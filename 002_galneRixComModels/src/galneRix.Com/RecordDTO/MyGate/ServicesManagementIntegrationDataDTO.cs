/*
 * Holds integration data for a ServiceCode: two address strings, a decimal usable area,
 * construction year as text, and int fields that read 0 when unset.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class ServicesManagementIntegrationDataDTO
    {
        public string ServiceCode { get; set; }
        public string ResidentialAddress { get; set; }
        public string WorkingAddress { get; set; }
        public decimal UsableArea { get; set; }
        public int OwnerShipType { get; set; }
        public int HousingUnitNumber { get; set; }
        public string ConstructionYear { get; set; }
        public int UsageDestination { get; set; }
        public int BuildingType { get; set; }
    }
}
