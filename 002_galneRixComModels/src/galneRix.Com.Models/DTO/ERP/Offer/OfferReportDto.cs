/*
 * Defines an empty public class that holds no fields, properties or methods.
 */
namespace galneRix.Com.Models.DTO.ERP.Offer
{
    public class OfferReportDto
    {
    }
}
