using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Gets or sets the file path.
    /// </summary>
    /// <value>The file path.</value>
    /// <summary>
    /// Gets or sets the name of the protocolo number.
    /// </summary>
    /// <value>The name of the protocolo number.</value>
    /// <summary>
    /// Gets or sets the remi code.
    /// </summary>
    /// <value>The remi code.</value>
    /// <summary>
    /// Gets or sets the effective date.
    /// </summary>
    /// <value>The effective date.</value>
    /// <summary>
    /// Gets or sets the signature city.
    /// </summary>
    /// <value>The signature city.</value>
    /// <summary>
    /// Gets or sets the signature date.
    /// </summary>
    /// <value>The signature date.</value>
    public class ME510DTOIn
    {
        /// <summary>
        /// FilePath is not marked nullable but has no initializer and no [Required] check, so it
        /// stays null until set.
        /// </summary>
        public string FilePath { get; set; }
        public string? ProtocolNumber { get; set; }
        public string? RemiCode { get; set; }
        /// <summary>
        /// EffectiveDate and ContractSignatureDate are plain strings, so their format is left to
        /// whoever fills or reads them.
        /// </summary>
        public string? EffectiveDate { get; set; }
        public string? ContractSignatureCity { get; set; }
        public string? ContractSignatureDate { get; set; }
    }
}
