using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Gets or sets the file path.
    /// </summary>
    /// <value>The file path.</value>
    /// <summary>
    /// Gets or sets the effective date.
    /// </summary>
    /// <value>The effective date.</value>
    /// <summary>
    /// Gets or sets the signature date.
    /// </summary>
    /// <value>The signature date.</value>
    public class ME511DTOIn
    {
        /// <summary>
        /// FilePath carries no [Required] attribute, unlike the RDO inputs, so model validation
        /// does not reject a missing path.
        /// </summary>
        public string FilePath { get; set; }
        public string? EffectiveDate { get; set; }
        public string? ContractSignatureDate { get; set; }
    }
}
