using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Gets or sets the file path.
    /// </summary>
    /// <value>The file path.</value>
    /// <summary>
    /// Gets or sets the january f1 kw h.
    /// </summary>
    /// <value>The january f1 kw h.</value>
    /// <summary>
    /// Gets or sets the january f2 kw h.
    /// </summary>
    /// <value>The january f2 kw h.</value>
    /// <summary>
    /// Gets or sets the january f3 kw h.
    /// </summary>
    /// <value>The january f3 kw h.</value>
    /// <summary>
    /// Gets or sets the january total kw h.
    /// </summary>
    /// <value>The january total kw h.</value>
    /// <summary>
    /// Gets or sets the february f1 kw h.
    /// </summary>
    /// <value>The february f1 kw h.</value>
    /// <summary>
    /// Gets or sets the february f2 kw h.
    /// </summary>
    /// <value>The february f2 kw h.</value>
    /// <summary>
    /// Gets or sets the february f3 kw h.
    /// </summary>
    /// <value>The february f3 kw h.</value>
    /// <summary>
    /// Gets or sets the february total kw h.
    /// </summary>
    /// <value>The february total kw h.</value>
    /// <summary>
    /// Gets or sets the march f1 kw h.
    /// </summary>
    /// <value>The march f1 kw h.</value>
    /// <summary>
    /// Gets or sets the march f2 kw h.
    /// </summary>
    /// <value>The march f2 kw h.</value>
    /// <summary>
    /// Gets or sets the march f3 kw h.
    /// </summary>
    /// <value>The march f3 kw h.</value>
    /// <summary>
    /// Gets or sets the march total kw h.
    /// </summary>
    /// <value>The march total kw h.</value>
    /// <summary>
    /// Gets or sets the april f1 kw h.
    /// </summary>
    /// <value>The april f1 kw h.</value>
    /// <summary>
    /// Gets or sets the april f2 kw h.
    /// </summary>
    /// <value>The april f2 kw h.</value>
    /// <summary>
    /// Gets or sets the april f3 kw h.
    /// </summary>
    /// <value>The april f3 kw h.</value>
    /// <summary>
    /// Gets or sets the april total kw h.
    /// </summary>
    /// <value>The april total kw h.</value>
    /// <summary>
    /// Gets or sets the may f1 kw h.
    /// </summary>
    /// <value>The may f1 kw h.</value>
    /// <summary>
    /// Gets or sets the may f2 kw h.
    /// </summary>
    /// <value>The may f2 kw h.</value>
    /// <summary>
    /// Gets or sets the may f3 kw h.
    /// </summary>
    /// <value>The may f3 kw h.</value>
    /// <summary>
    /// Gets or sets the may total kw h.
    /// </summary>
    /// <value>The may total kw h.</value>
    /// <summary>
    /// Gets or sets the june f1 kw h.
    /// </summary>
    /// <value>The june f1 kw h.</value>
    /// <summary>
    /// Gets or sets the june f2 kw h.
    /// </summary>
    /// <value>The june f2 kw h.</value>
    /// <summary>
    /// Gets or sets the june f3 kw h.
    /// </summary>
    /// <value>The june f3 kw h.</value>
    /// <summary>
    /// Gets or sets the june total kw h.
    /// </summary>
    /// <value>The june total kw h.</value>
    /// <summary>
    /// Gets or sets the july f1 kw h.
    /// </summary>
    /// <value>The july f1 kw h.</value>
    /// <summary>
    /// Gets or sets the july f2 kw h.
    /// </summary>
    /// <value>The july f2 kw h.</value>
    /// <summary>
    /// Gets or sets the july f3 kw h.
    /// </summary>
    /// <value>The july f3 kw h.</value>
    /// <summary>
    /// Gets or sets the july total kw h.
    /// </summary>
    /// <value>The july total kw h.</value>
    /// <summary>
    /// Gets or sets the august f1 kw h.
    /// </summary>
    /// <value>The august f1 kw h.</value>
    /// <summary>
    /// Gets or sets the august f2 kw h.
    /// </summary>
    /// <value>The august f2 kw h.</value>
    /// <summary>
    /// Gets or sets the august f3 kw h.
    /// </summary>
    /// <value>The august f3 kw h.</value>
    /// <summary>
    /// Gets or sets the august total kw h.
    /// </summary>
    /// <value>The august total kw h.</value>
    /// <summary>
    /// Gets or sets the september f1 kw h.
    /// </summary>
    /// <value>The september f1 kw h.</value>
    /// <summary>
    /// Gets or sets the september f2 kw h.
    /// </summary>
    /// <value>The september f2 kw h.</value>
    /// <summary>
    /// Gets or sets the september f3 kw h.
    /// </summary>
    /// <value>The september f3 kw h.</value>
    /// <summary>
    /// Gets or sets the september total kw h.
    /// </summary>
    /// <value>The september total kw h.</value>
    /// <summary>
    /// Gets or sets the october f1 kw h.
    /// </summary>
    /// <value>The october f1 kw h.</value>
    /// <summary>
    /// Gets or sets the october f2 kw h.
    /// </summary>
    /// <value>The october f2 kw h.</value>
    /// <summary>
    /// Gets or sets the october f3 kw h.
    /// </summary>
    /// <value>The october f3 kw h.</value>
    /// <summary>
    /// Gets or sets the october total kw h.
    /// </summary>
    /// <value>The october total kw h.</value>
    /// <summary>
    /// Gets or sets the november f1 kw h.
    /// </summary>
    /// <value>The november f1 kw h.</value>
    /// <summary>
    /// Gets or sets the november f2 kw h.
    /// </summary>
    /// <value>The november f2 kw h.</value>
    /// <summary>
    /// Gets or sets the november f3 kw h.
    /// </summary>
    /// <value>The november f3 kw h.</value>
    /// <summary>
    /// Gets or sets the november total kw h.
    /// </summary>
    /// <value>The november total kw h.</value>
    /// <summary>
    /// Gets or sets the december f1 kw h.
    /// </summary>
    /// <value>The december f1 kw h.</value>
    /// <summary>
    /// Gets or sets the december f2 kw h.
    /// </summary>
    /// <value>The december f2 kw h.</value>
    /// <summary>
    /// Gets or sets the december f3 kw h.
    /// </summary>
    /// <value>The december f3 kw h.</value>
    /// <summary>
    /// Gets or sets the december total kw h.
    /// </summary>
    /// <value>The december total kw h.</value>
    /// <summary>
    /// Gets or sets the f1 total kw h.
    /// </summary>
    /// <value>The f1 total kw h.</value>
    /// <summary>
    /// Gets or sets the f2 total kw h.
    /// </summary>
    /// <value>The f2 total kw h.</value>
    /// <summary>
    /// Gets or sets the f3 total kw h.
    /// </summary>
    /// <value>The f3 total kw h.</value>
    /// <summary>
    /// Gets or sets the total kw h.
    /// </summary>
    /// <value>The total kw h.</value>
    /// <summary>
    /// Gets or sets the pods.
    /// </summary>
    /// <value>The pods.</value>
    public class RDOEEAttachment1DTOIn
    {
        /// <summary>
        /// [Required] rejects a null, empty or whitespace-only path; every consumption field may be
        /// null.
        /// </summary>
        [Required]
        public string FilePath { get; set; }
        /// <summary>
        /// Each month has F1, F2 and F3 values plus a total, all as text, and none is computed from
        /// the others. If January F1 is "100", F2 "50" and F3 "25", JanuaryTotalKwH still holds
        /// whatever the caller sent; it does not become "175" on its own.
        /// </summary>
        public string? JanuaryF1KwH { get; set; }
        public string? JanuaryF2KwH { get; set; }
        public string? JanuaryF3KwH { get; set; }
        public string? JanuaryTotalKwH { get; set; }
        public string? FebruaryF1KwH { get; set; }
        public string? FebruaryF2KwH { get; set; }
        public string? FebruaryF3KwH { get; set; }
        public string? FebruaryTotalKwH { get; set; }
        public string? MarchF1KwH { get; set; }
        public string? MarchF2KwH { get; set; }
        public string? MarchF3KwH { get; set; }
        public string? MarchTotalKwH { get; set; }
        public string? AprilF1KwH { get; set; }
        public string? AprilF2KwH { get; set; }
        public string? AprilF3KwH { get; set; }
        public string? AprilTotalKwH { get; set; }
        public string? MayF1KwH { get; set; }
        public string? MayF2KwH { get; set; }
        public string? MayF3KwH { get; set; }
        public string? MayTotalKwH { get; set; }
        public string? JuneF1KwH { get; set; }
        public string? JuneF2KwH { get; set; }
        public string? JuneF3KwH { get; set; }
        public string? JuneTotalKwH { get; set; }
        public string? JulyF1KwH { get; set; }
        public string? JulyF2KwH { get; set; }
        public string? JulyF3KwH { get; set; }
        public string? JulyTotalKwH { get; set; }
        public string? AugustF1KwH { get; set; }
        public string? AugustF2KwH { get; set; }
        public string? AugustF3KwH { get; set; }
        public string? AugustTotalKwH { get; set; }
        public string? SeptemberF1KwH { get; set; }
        public string? SeptemberF2KwH { get; set; }
        public string? SeptemberF3KwH { get; set; }
        public string? SeptemberTotalKwH { get; set; }
        public string? OctoberF1KwH { get; set; }
        public string? OctoberF2KwH { get; set; }
        public string? OctoberF3KwH { get; set; }
        public string? OctoberTotalKwH { get; set; }
        public string? NovemberF1KwH { get; set; }
        public string? NovemberF2KwH { get; set; }
        public string? NovemberF3KwH { get; set; }
        public string? NovemberTotalKwH { get; set; }
        public string? DecemberF1KwH { get; set; }
        public string? DecemberF2KwH { get; set; }
        public string? DecemberF3KwH { get; set; }
        public string? DecemberTotalKwH { get; set; }
        /// <summary>
        /// The yearly F1, F2 and F3 totals and TotalKwH are also supplied rather than summed;
        /// nothing checks them against the monthly values.
        /// </summary>
        public string? F1TotalKwH { get; set; }
        public string? F2TotalKwH { get; set; }
        public string? F3TotalKwH { get; set; }
        public string? TotalKwH { get; set; }

        /// <summary>
        /// PODs has no initializer and is null when not sent; consumers must handle both null and
        /// an empty list.
        /// </summary>
        public List<RDOPODDetailsDTOIn>? PODs { get; set; }
    }
}
