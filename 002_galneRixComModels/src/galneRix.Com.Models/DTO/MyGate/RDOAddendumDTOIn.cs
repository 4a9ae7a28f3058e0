using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Gets or sets the file path.
    /// </summary>
    /// <value>The file path.</value>
    /// <summary>
    /// Gets or sets the customer signature.
    /// </summary>
    /// <value>The customer signature.</value>
    /// <summary>
    /// Gets or sets the signature date.
    /// </summary>
    /// <value>The signature date.</value>
    /// <summary>
    /// Gets or sets the signature city.
    /// </summary>
    /// <value>The signature city.</value>
    public class RDOAddendumDTOIn
    {
        /// <summary>
        /// [Required] rejects a null, empty or whitespace-only path during model validation; the
        /// other members are optional.
        /// </summary>
        [Required]
        public string FilePath { get; set; }
        public string? CustomerSignature { get; set; }
        public string? ContractSignatureDate { get; set; }
        public string? ContractSignatureCity { get; set; }
    }
}
