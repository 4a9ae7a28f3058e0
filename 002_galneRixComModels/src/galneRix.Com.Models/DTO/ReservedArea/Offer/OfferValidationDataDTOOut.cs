/*
 * Offer validation data type that declares no members at all.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.Offer
{
    public class OfferValidationDataDTOOut
    {
    }
}
