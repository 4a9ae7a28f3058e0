/*
 * Input for a reserved-area banner covering title, message, optional link, theme, audience
 * filters, image and position, with conditional attributes tying fields to the boolean switches.
 */
using galneRix.Com.Models.DTO.Com;
using System.ComponentModel.DataAnnotations;
using galneRix.Com.Models.DataAnnotation;
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ReservedAreaBannerDTOIn
    {
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string Title { get; set; }

        [Required(ErrorMessage = "Campo obbligatorio")]
        public string Message { get; set; }

        public bool IsBannerWithLink { get; set; }

        public bool IsLinkExternalWebPage { get; set; }

        [RequiredListIf(new[] { "IsBannerWithLink", "IsLinkExternalWebPage" }, new object[] { true, true }, ErrorMessage = "Campo obbligatorio")]
        [RegularExpression(@"^(https?:\/\/)?(www\.)?[a-zA-Z0-9\-]+(\.[a-zA-Z]{2,})(\/[^\s]*)?$", ErrorMessage = "Inserire un url valido")]
        public string ExternalWebLink { get; set; }

        [SelectValidIfAllPropertiesAreTrue(new[] { "IsBannerWithLink", "IsLinkExternalWebPage" }, new object[] { true, false }, ErrorMessage = "Campo obbligatorio")]
        public Select2DTO InternalLinkSelect { get; set; } = new Select2DTO();

        public bool IsDarkTheme { get; set; }

        public bool IsGeneric { get; set; }

        /// <summary>
        /// These four audience selections and ServiceTypeCode all carry the same condition on
        /// IsGeneric being false.
        /// </summary>
        [SelectValidIf("IsGeneric", false, ErrorMessage = "Inserire almeno un valore")]
        public IEnumerable<Select2DTO> SubjectTypes { get; set; }

        [SelectValidIf("IsGeneric", false, ErrorMessage = "Inserire almeno un valore")]
        public IEnumerable<Select2DTO> BillingFrequencyTypes { get; set; }

        [SelectValidIf("IsGeneric", false, ErrorMessage = "Inserire almeno un valore")]
        public IEnumerable<Select2DTO> PaymentTypes { get; set; }

        [SelectValidIf("IsGeneric", false, ErrorMessage = "Inserire almeno un valore")]
        public IEnumerable<Select2DTO> MarketTypes { get; set; }

        [SelectValidIf("IsGeneric", false, ErrorMessage = "Inserire almeno un valore")]
        public Select2DTO ServiceTypeCode { get; set; } = new Select2DTO();

        /// <summary>
        /// RequiredObject and ValidateComplexType together need an image object and also check that
        /// object's own annotations.
        /// </summary>
        [RequiredObject(ErrorMessage = "Immagine del banner obbligatoria")]
        [ValidateComplexType] public FileDTO ImageFile { get; set; }

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO BannerPositionSelect { get; set; } = new Select2DTO();
    }
}
