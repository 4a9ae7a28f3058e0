/*
 * Holds a discharge product code and its decimal quantity.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class BoilerMaintenanceRelatedProductsKitsDTOOut
    {
        public string? DischargeProductCode { get; set; }

        public decimal DischargeQuantity { get; set; }
    }
}
