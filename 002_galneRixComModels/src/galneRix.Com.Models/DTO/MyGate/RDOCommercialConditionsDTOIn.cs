using galneRix.Com.Models.Enums.MyGate;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Gets or sets the service request type.
    /// </summary>
    /// <value>The service request type.</value>
    /// <summary>
    /// Gets or sets the type of the service.
    /// </summary>
    /// <value>The type of the service.</value>
    /// <summary>
    /// Gets or sets the file path.
    /// </summary>
    /// <value>The file path.</value>
    /// <summary>
    /// Gets or sets the name of the customer.
    /// </summary>
    /// <value>The name of the customer.</value>
    /// <summary>
    /// Gets or sets the customer registered office.
    /// </summary>
    /// <value>The customer registered office.</value>
    /// <summary>
    /// Gets or sets the customer tax code.
    /// </summary>
    /// <value>The customer tax code.</value>
    /// <summary>
    /// Gets or sets the customer vat number.
    /// </summary>
    /// <value>The customer vat number.</value>
    /// <summary>
    /// Gets or sets the legal representative.
    /// </summary>
    /// <value>The legal representative.</value>
    /// <summary>
    /// Gets or sets the customer code.
    /// </summary>
    /// <value>The customer code.</value>
    /// <summary>
    /// Gets or sets the contract supply start.
    /// </summary>
    /// <value>The contract supply start.</value>
    /// <summary>
    /// Gets or sets the contract supply end.
    /// </summary>
    /// <value>The contract supply end.</value>
    /// <summary>
    /// Gets or sets the pun delta.
    /// </summary>
    /// <value>The pun delta.</value>
    /// <summary>
    /// Gets or sets the profiling cost.
    /// </summary>
    /// <value>The profiling cost.</value>
    /// <summary>
    /// Gets or sets the number of days.
    /// </summary>
    /// <value>The number of days.</value>
    /// <summary>
    /// Gets or sets the name of the reference.
    /// </summary>
    /// <value>The name of the reference.</value>
    /// <summary>
    /// Gets or sets the reference cell.
    /// </summary>
    /// <value>The reference cell.</value>
    /// <summary>
    /// Gets or sets the reference email.
    /// </summary>
    /// <value>The reference email.</value>
    /// <summary>
    /// Gets or sets the customer pec.
    /// </summary>
    /// <value>The customer pec.</value>
    /// <summary>
    /// Gets or sets the customer mail.
    /// </summary>
    /// <value>The customer mail.</value>
    /// <summary>
    /// Gets or sets the customer cellphone.
    /// </summary>
    /// <value>The customer cellphone.</value>
    /// <summary>
    /// Gets or sets the name of the customer reference.
    /// </summary>
    /// <value>The name of the customer reference.</value>
    /// <summary>
    /// Gets or sets the customer contact details row1.
    /// </summary>
    /// <value>The customer contact details row1.</value>
    /// <summary>
    /// Gets or sets the customer contact details row2.
    /// </summary>
    /// <value>The customer contact details row2.</value>
    /// <summary>
    /// Gets or sets the invoice email.
    /// </summary>
    /// <value>The invoice email.</value>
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
    /// Gets or sets the contract months.
    /// </summary>
    /// <value>The contract months.</value>
    /// <summary>
    /// Gets or sets the contract absence month.
    /// </summary>
    /// <value>The contract absence month.</value>
    /// <summary>
    /// Gets or sets the period from date.
    /// </summary>
    /// <value>The period from date.</value>
    /// <summary>
    /// Gets or sets the period to month.
    /// </summary>
    /// <value>The period to month.</value>
    /// <summary>
    /// Gets or sets the qcv.
    /// </summary>
    /// <value>The qcv.</value>
    public class RDOCommercialConditionsDTOIn
    {
        /// <summary>
        /// Both enums are not nullable; an omitted value reads as the member with value 0.
        /// </summary>
        public MyGateEnums.ServiceRequestTypeEnum ServiceRequestType { get; set; }
        public MyGateEnums.ServiceTypesEnum ServiceType { get; set; }
        /// <summary>
        /// [Required] rejects a null, empty or whitespace-only path; the text members below may all
        /// be null.
        /// </summary>
        [Required]
        public string FilePath { get; set; }
        public string? CustomerName { get; set; }
        public string? CustomerRegisteredOffice { get; set; }
        public string? CustomerTaxCode { get; set; }
        public string? CustomerVATNumber { get; set; }
        public string? LegalRepresentative { get; set; }
        public string? CustomerCode { get; set; }
        /// <summary>
        /// SupplyStart and SupplyEnd are text; nothing checks their format or that the end falls
        /// after the start.
        /// </summary>
        public string? SupplyStart { get; set; }
        public string? SupplyEnd { get; set; }
        /// <summary>
        /// PUNDelta, ProfilingCost, Spread and QCV are stored as text, so decimal separators pass
        /// through exactly as the caller wrote them.
        /// </summary>
        public string? PUNDelta { get; set; }
        public string? ProfilingCost { get; set; }
        /// <summary>
        /// Days is text, not a number.
        /// </summary>
        public string? Days { get; set; }
        public string? ReferenceName { get; set; }
        public string? ReferenceCell { get; set; }
        public string? ReferenceEmail { get; set; }
        public string? CustomerPEC { get; set; }
        public string? CustomerMail { get; set; }
        public string? CustomerCellphone { get; set; }
        public string? CustomerReferenceName { get; set; }
        public string? CustomerContactDetailsRow1 { get; set; }
        public string? CustomerContactDetailsRow2 { get; set; }
        public string? InvoiceEmail { get; set; }
        public string? ContractSignatureDate { get; set; }
        public string? ContractSignatureCity { get; set; }
        public string? Spread { get; set; }
        public string? ContractMonths { get; set; }
        public string? ContractAbsenceMonth { get; set; }
        /// <summary>
        /// DateFrom and DateTo are independent strings; no order between them is enforced.
        /// </summary>
        public string? DateFrom { get; set; }
        public string? DateTo { get; set; }
        public string? QCV { get; set; }
        /// <summary>
        /// UsingGreenOption reads as false when the request omits it.
        /// </summary>
        public bool UsingGreenOption { get; set; }
        /// <summary>
        /// GreenOptionMarkup is kept whatever UsingGreenOption says; nothing clears it when the
        /// flag is false.
        /// </summary>
        public string? GreenOptionMarkup { get; set; }
    }
}
