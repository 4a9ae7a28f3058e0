/*
 * Declares a customer info type made of an id and a code, both strings.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.Customer
{
    public class CustomerCompleteInfoDTOOut
    {
        public string Id { get; set; }
        public string CIGCode { get; set; }
    }
}
