using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Gets or sets the file path.
    /// </summary>
    /// <value>The file path.</value>
    /// <summary>
    /// Gets or sets the scipafi definition.
    /// </summary>
    /// <value>The scipafi definition.</value>
    /// <summary>
    /// Gets or sets the reason.
    /// </summary>
    /// <value>The reason.</value>
    /// <summary>
    /// Gets or sets the reading date.
    /// </summary>
    /// <value>The reading date.</value>
    /// <summary>
    /// Gets or sets the name of the customer.
    /// </summary>
    /// <value>The name of the customer.</value>
    /// <summary>
    /// Gets or sets the customer address.
    /// </summary>
    /// <value>The customer address.</value>
    /// <summary>
    /// Gets or sets the customer city.
    /// </summary>
    /// <value>The customer city.</value>
    /// <summary>
    /// Gets or sets the delivery address.
    /// </summary>
    /// <value>The delivery address.</value>
    /// <summary>
    /// Gets or sets the contract code.
    /// </summary>
    /// <value>The contract code.</value>
    public class ME251DTOIn
    {
        /// <summary>
        /// FilePath is the only member not marked nullable, yet it has no initializer or validation
        /// attribute, so it is null until a caller sets it.
        /// </summary>
        public string FilePath { get; set; }
        public string? ScipafiDefinition { get; set; }
        public string? Reason { get; set; }
        /// <summary>
        /// ReadingDate is text; nothing here parses it or checks its format.
        /// </summary>
        public string? ReadingDate { get; set; }
        public string? CustomerName { get; set; }
        public string? CustomerAddress { get; set; }
        public string? CustomerCity { get; set; }
        public string? DeliveryAddress { get; set; }
        public string? ContractCode { get; set; }
    }
}
