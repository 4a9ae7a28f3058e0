using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Gets or sets the file path.
    /// </summary>
    /// <value>The file path.</value>
    /// <summary>
    /// Gets or sets the january smc.
    /// </summary>
    /// <value>The january smc.</value>
    /// <summary>
    /// Gets or sets the february smc.
    /// </summary>
    /// <value>The february smc.</value>
    /// <summary>
    /// Gets or sets the march smc.
    /// </summary>
    /// <value>The march smc.</value>
    /// <summary>
    /// Gets or sets the april smc.
    /// </summary>
    /// <value>The april smc.</value>
    /// <summary>
    /// Gets or sets the may smc.
    /// </summary>
    /// <value>The may smc.</value>
    /// <summary>
    /// Gets or sets the june smc.
    /// </summary>
    /// <value>The june smc.</value>
    /// <summary>
    /// Gets or sets the july smc.
    /// </summary>
    /// <value>The july smc.</value>
    /// <summary>
    /// Gets or sets the august smc.
    /// </summary>
    /// <value>The august smc.</value>
    /// <summary>
    /// Gets or sets the september smc.
    /// </summary>
    /// <value>The september smc.</value>
    /// <summary>
    /// Gets or sets the october smc.
    /// </summary>
    /// <value>The october smc.</value>
    /// <summary>
    /// Gets or sets the november smc.
    /// </summary>
    /// <value>The november smc.</value>
    /// <summary>
    /// Gets or sets the december smc.
    /// </summary>
    /// <value>The december smc.</value>
    /// <summary>
    /// Gets or sets the total smc.
    /// </summary>
    /// <value>The total smc.</value>
    /// <summary>
    /// Gets or sets the pods.
    /// </summary>
    /// <value>The pods.</value>
    public class RDOGasAttachment1DTOIn
    {
        /// <summary>
        /// [Required] rejects a null, empty or whitespace-only path; every monthly value may be
        /// null.
        /// </summary>
        [Required]
        public string FilePath { get; set; }
        /// <summary>
        /// Monthly volumes are text, and nothing here parses or checks them.
        /// </summary>
        public string? JanuarySmc { get; set; }
        public string? FebruarySmc { get; set; }
        public string? MarchSmc { get; set; }
        public string? AprilSmc { get; set; }
        public string? MaySmc { get; set; }
        public string? JuneSmc { get; set; }
        public string? JulySmc { get; set; }
        public string? AugustSmc { get; set; }
        public string? SeptemberSmc { get; set; }
        public string? OctoberSmc { get; set; }
        public string? NovemberSmc { get; set; }
        public string? DecemberSmc { get; set; }
        /// <summary>
        /// TotalSmc is supplied, not summed from the twelve months; nothing here keeps it
        /// consistent with them.
        /// </summary>
        public string? TotalSmc { get; set; }

        /// <summary>
        /// PODs has no initializer and is null when not sent; consumers must handle both null and
        /// an empty list.
        /// </summary>
        public List<RDOPODDetailsDTOIn>? PODs { get; set; }
    }
}
