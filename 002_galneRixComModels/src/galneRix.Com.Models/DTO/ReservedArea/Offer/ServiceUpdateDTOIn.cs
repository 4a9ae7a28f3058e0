/*
 * Asks to update one service of a contract, giving a phone prefix and number or an email address.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.Offer
{
    public class ServiceUpdateDTOIn
    {
        public string ContractId { get; set; }
        /// <summary>"SMS" or "EMAIL".</summary>
        public string ServiceType { get; set; }
        public string PhonePrefix { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
    }
}
