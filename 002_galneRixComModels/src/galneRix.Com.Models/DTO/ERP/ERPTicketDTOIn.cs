/*
 * Carries a support request for a contract as nullable text fields, with an optional file given by
 * name and content.
 */
namespace galneRix.Com.Models.DTO.ERP
{
    public class ERPTicketDTOIn
    {
        public string? ContractId { get; set; }
        public string? RequestType { get; set; }
        public string? RequestTopic { get; set; }
        public string? Message { get; set; }
        public string? FileName { get; set; }
        /// <summary>The attached file in base64.</summary>
        public string? FileContent { get; set; }
    }
}
