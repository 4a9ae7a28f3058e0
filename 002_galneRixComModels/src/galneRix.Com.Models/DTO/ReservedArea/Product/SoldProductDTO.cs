/*
 * Sold product type that declares no members at all.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.Product
{
    public class SoldProductDTO
    {
    }
}
