/*
 * Holds one phone number and its description, plus a mobile flag that defaults to false.
 */
namespace galneRix.Com.Models.DTO.ERP
{
    public class ERPCustomerCarePhoneNumberDTOOut
    {
        public string? PhoneNumber { get; set; }
        public string? Description { get; set; }
        public bool IsMobile { get; set; }
    }
}
