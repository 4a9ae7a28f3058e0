using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Gets or sets the file path.
    /// </summary>
    /// <value>The file path.</value>
    /// <summary>
    /// Gets or sets the pods.
    /// </summary>
    /// <value>The pods.</value>
    /// <summary>
    /// Gets or sets the fixing number.
    /// </summary>
    /// <value>The fixing number.</value>
    /// <summary>
    /// Gets or sets the fixing date.
    /// </summary>
    /// <value>The fixing date.</value>
    /// <summary>
    /// Gets or sets the name of the fixing date range.
    /// </summary>
    /// <value>The name of the fixing date range.</value>
    /// <summary>
    /// Gets or sets the fixing band.
    /// </summary>
    /// <value>The fixing band.</value>
    /// <summary>
    /// Gets or sets the fixing price.
    /// </summary>
    /// <value>The fixing price.</value>
    /// <summary>
    /// Gets or sets the month1.
    /// </summary>
    /// <value>The month1.</value>
    /// <summary>
    /// Gets or sets the month2.
    /// </summary>
    /// <value>The month2.</value>
    /// <summary>
    /// Gets or sets the month3.
    /// </summary>
    /// <value>The month3.</value>
    /// <summary>
    /// Gets or sets the month4.
    /// </summary>
    /// <value>The month4.</value>
    /// <summary>
    /// Gets or sets the month5.
    /// </summary>
    /// <value>The month5.</value>
    /// <summary>
    /// Gets or sets the month6.
    /// </summary>
    /// <value>The month6.</value>
    /// <summary>
    /// Gets or sets the month7.
    /// </summary>
    /// <value>The month7.</value>
    /// <summary>
    /// Gets or sets the month8.
    /// </summary>
    /// <value>The month8.</value>
    /// <summary>
    /// Gets or sets the month9.
    /// </summary>
    /// <value>The month9.</value>
    /// <summary>
    /// Gets or sets the month10.
    /// </summary>
    /// <value>The month10.</value>
    /// <summary>
    /// Gets or sets the month11.
    /// </summary>
    /// <value>The month11.</value>
    /// <summary>
    /// Gets or sets the month12.
    /// </summary>
    /// <value>The month12.</value>
    public class RDOAttachmentGasDTOIn
    {
        /// <summary>
        /// [Required] rejects a null, empty or whitespace-only path; every other member may be
        /// null.
        /// </summary>
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// PODs has no initializer, so it is null unless the caller supplies a list, which may be
        /// empty.
        /// </summary>
        public List<RDOPODDetailsDTOIn>? PODs { get; set; }
        /// <summary>
        /// The fixing fields are text; the date and price are neither parsed nor checked here.
        /// </summary>
        public string? FixingNumber { get; set; }
        public string? FixingDate { get; set; }
        public string? FixingDateRange { get; set; }
        public string? FixingBand { get; set; }
        public string? FixingPrice { get; set; }
        /// <summary>
        /// Months are numbered 1 to 12 rather than named, and nothing here ties Month1 to a
        /// calendar month or to FixingDate.
        /// </summary>
        public string? Month1 { get; set; }
        public string? Month2 { get; set; }
        public string? Month3 { get; set; }
        public string? Month4 { get; set; }
        public string? Month5 { get; set; }
        public string? Month6 { get; set; }
        public string? Month7 { get; set; }
        public string? Month8 { get; set; }
        public string? Month9 { get; set; }
        public string? Month10 { get; set; }
        public string? Month11 { get; set; }
        public string? Month12 { get; set; }
    }
}
