using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Gets or sets the file path.
    /// </summary>
    /// <value>The file path.</value>
    /// <summary>
    /// Gets or sets the date of contract.
    /// </summary>
    /// <value>The date of contract.</value>
    /// <summary>
    /// Gets or sets the name of the delivery.
    /// </summary>
    /// <value>The name of the delivery.</value>
    /// <summary>
    /// Gets or sets the delivery address.
    /// </summary>
    /// <value>The delivery address.</value>
    /// <summary>
    /// Gets or sets the delivery city.
    /// </summary>
    /// <value>The delivery city.</value>
    /// <summary>
    /// Gets or sets the contact person.
    /// </summary>
    /// <value>The contact person.</value>
    /// <summary>
    /// Gets or sets the supply will start from date.
    /// </summary>
    /// <value>The supply will start from date.</value>
    /// <summary>
    /// Gets or sets the supply will end to date.
    /// </summary>
    /// <value>The supply will end to date.</value>
    /// <summary>
    /// Gets or sets the supply SMC.
    /// </summary>
    /// <value>The supply SMC.</value>
    /// <summary>
    /// Gets or sets the supply price.
    /// </summary>
    /// <value>The supply price.</value>
    /// <summary>
    /// Gets or sets the number of days for payment from date invoice.
    /// </summary>
    /// <value>The number of days for payment from date invoice.</value>
    /// <summary>
    /// Gets or sets the offer is valid until hour.
    /// </summary>
    /// <value>The offer is valid until hour.</value>
    /// <summary>
    /// Gets or sets the offer is valid until date.
    /// </summary>
    /// <value>The offer is valid until date.</value>
    /// <summary>
    /// Gets or sets the signature date.
    /// </summary>
    /// <value>The signature date.</value>
    /// <summary>
    /// Gets or sets the signature city.
    /// </summary>
    /// <value>The signature city.</value>
    /// <summary>
    /// Gets or sets the spread.
    /// </summary>
    /// <value>The spread.</value>
    /// <summary>
    /// Gets or sets the profiling cost.
    /// </summary>
    /// <value>The profiling cost.</value>
    /// <summary>
    /// Gets or sets the sales contact person.
    /// </summary>
    /// <value>The sales contact person.</value>
    /// <summary>
    /// Gets or sets the sales contact person email.
    /// </summary>
    /// <value>The sales contact person email.</value>
    /// <summary>
    /// Gets or sets the sales contact person phone.
    /// </summary>
    /// <value>The sales contact person phone.</value>
    /// <summary>
    /// Gets or sets the qcv.
    /// </summary>
    /// <value>The qcv.</value>
    public class RDOOfferGasDTOIn
    {
        /// <summary>
        /// [Required] rejects a null, empty or whitespace-only path during model validation.
        /// </summary>
        [Required]
        public string FilePath { get; set; }
        public string? DateOfContract { get; set; }
        public string? DeliveryName { get; set; }
        public string? DeliveryAddress { get; set; }
        public string? DeliveryCity { get; set; }
        public string? ContactPerson { get; set; }
        /// <summary>
        /// Start and end dates are text; no format or order between them is checked.
        /// </summary>
        public string? SupplyWillStartFromDate { get; set; }
        public string? SupplyWillEndToDate { get; set; }
        /// <summary>
        /// SupplySMC is the only text member besides FilePath not marked nullable, yet it has no
        /// initializer or [Required] check, so it stays null until set.
        /// </summary>
        public string SupplySMC { get; set; }
        /// <summary>
        /// Price, spread and profiling cost are text, so their number format is whatever the caller
        /// sends.
        /// </summary>
        public string? SupplyPrice { get; set; }
        public string? NumberOfDaysForPaymentFromDateInvoice { get; set; }
        public string? OfferIsValidUntilHour { get; set; }
        public string? OfferIsValidUntilDate { get; set; }
        public string? ContractSignatureDate { get; set; }
        public string? ContractSignatureCity { get; set; }
        public string? Spread { get; set; }
        public string? ProfilingCost { get; set; }
        public string? SalesContactPerson { get; set; }
        public string? SalesContactPersonEmail { get; set; }
        public string? SalesContactPersonPhone { get; set; }
        /// <summary>
        /// QCV is nullable here, unlike in RDOOfferEEDTOIn.
        /// </summary>
        public string? QCV { get; set; }
    }
}
