using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Gets or sets the file path.
    /// </summary>
    /// <value>The file path.</value>
    /// <summary>
    /// Gets or sets the signature city.
    /// </summary>
    /// <value>The signature city.</value>
    /// <summary>
    /// Gets or sets the signature date.
    /// </summary>
    /// <value>The signature date.</value>
    /// <summary>
    /// Gets or sets the contract code.
    /// </summary>
    /// <value>The contract code.</value>
    /// <summary>
    /// Gets or sets the name of the customer.
    /// </summary>
    /// <value>The name of the customer.</value>
    /// <summary>
    /// Gets or sets the customer vat number.
    /// </summary>
    /// <value>The customer vat number.</value>
    /// <summary>
    /// Gets or sets the name of the bank.
    /// </summary>
    /// <value>The name of the bank.</value>
    /// <summary>
    /// Gets or sets the guarantee value.
    /// </summary>
    /// <value>The guarantee value.</value>
    public class RDOAttachment2DTOIn
    {
        /// <summary>
        /// [Required] rejects a null, empty or whitespace-only path; every other member may be
        /// null.
        /// </summary>
        [Required]
        public string FilePath { get; set; }
        public string? ContractSignatureCity { get; set; }
        public string? ContractSignatureDate { get; set; }
        public string? ContractCode { get; set; }
        public string? CustomerName { get; set; }
        public string? CustomerVATNumber { get; set; }
        public string? BankName { get; set; }
        /// <summary>
        /// GuaranteeValue is text, so amounts keep whatever formatting the caller sends; nothing
        /// here parses them.
        /// </summary>
        public string? GuaranteeValue { get; set; }
    }
}
