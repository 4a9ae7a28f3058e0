using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Gets or sets the file path.
    /// </summary>
    /// <value>The file path.</value>
    /// <summary>
    /// Gets or sets the name of the customer.
    /// </summary>
    /// <value>The name of the customer.</value>
    /// <summary>
    /// Gets or sets the name of the valid to date.
    /// </summary>
    /// <value>The name of the valid to date.</value>
    public class RDOSubscriptionContractRegistrationEEDTOIn
    {
        /// <summary>
        /// [Required] rejects a null, empty or whitespace-only path. CustomerName and ValidToDate
        /// may be null, and ValidToDate is not parsed as a date here.
        /// </summary>
        [Required]
        public string FilePath { get; set; }
        public string? CustomerName { get; set; }
        public string? ValidToDate { get; set; }
    }
}
