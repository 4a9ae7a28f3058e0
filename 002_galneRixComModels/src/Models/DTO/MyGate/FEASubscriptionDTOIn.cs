/*
 * Input for an FEA subscription. The signer's names, fiscal code and birth data are validated by
 * DataAnnotations and project attributes. Birth country and county come in through Select2DTO
 * selectors, and an IdDocument file can be attached by name and bytes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class  FEASubscriptionDTOIn
    {
        public string OfficeCode { get; set; }
        public string ServiceRequestCode { get; set; }
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string LastName { get; set; }
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string FirstName { get; set; }
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string FiscalCode { get; set; }


        [Required(ErrorMessage = "Campo obbligatorio")]
        public string BirthCity { get; set; }

        [Required(ErrorMessage = "Campo obbligatorio")]
        [DateLessThanYearSubctraction(18, ErrorMessage = "Data inserita non valida")]
        public DateTime? BirthDate { get; set; }


        public string IdDocumentFileName { get; set; }

        /// <summary>
        /// Starts as an empty array rather than null, so its Length can be read without a null
        /// check.
        /// </summary>
        public byte[] IdDocumentFileContent { get; set; } = new byte[0];

        [SelectValid(ErrorMessage = "Campo obbligatorio")]

        public Select2DTO BirthCountry { get; set; } = new Select2DTO();

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO BirthCounty { get; set; } = new Select2DTO();

    }
}
