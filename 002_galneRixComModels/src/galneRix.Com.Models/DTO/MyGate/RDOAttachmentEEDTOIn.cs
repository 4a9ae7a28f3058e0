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
    public class RDOAttachmentEEDTOIn
    {
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// PODs has no initializer and is null when not sent; consumers must handle both null and
        /// an empty list.
        /// </summary>
        public List<RDOPODDetailsDTOIn>? PODs { get; set; }
    }
}
