/*
 * Carries the filter for a profile search along with paging and sorting values. The
 * DataAnnotations attributes cap text lengths and check the email's shape, and {1} in each message
 * is filled with that field's maximum. Null values pass both checks, so every criterion is
 * optional.
 */
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ReservedAreaProfileFilterDTOIn
    {
        [StringLength(150, ErrorMessage = "Il campo ha lunghezza massima di {1} caratteri")]
        public string FirstName { get; set; }

        [StringLength(150, ErrorMessage = "Il campo ha lunghezza massima di {1} caratteri")]
        public string LastName { get; set; }

        [StringLength(16, ErrorMessage = "Il campo ha lunghezza massima di {1} caratteri")]
        public string TaxCode { get; set; }

        [RegularExpression(@"[A-Za-z0-9._%-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,4}", ErrorMessage = "Campo contiene valori non validi")]
        [StringLength(100, ErrorMessage = "Il campo ha lunghezza massima di {1} caratteri")]
        public string Email { get; set; }

        [StringLength(16, ErrorMessage = "Il campo ha lunghezza massima di {1} caratteri")]
        public string VatCode { get; set; }

        [StringLength(150, ErrorMessage = "Il campo ha lunghezza massima di {1} caratteri")]
        public string BusinessName { get; set; }

        [StringLength(20, ErrorMessage = "Il campo ha lunghezza massima di {1} caratteri")]
        public string CustomerCode { get; set; }

        [StringLength(20, ErrorMessage = "Il campo ha lunghezza massima di {1} caratteri")]
        public string ContractCode { get; set; }
        public int Page { get; set; }
        public int PageSize { get; set; }
        public string SortDirection { get; set; }
        public string SortLabel { get; set; }
    }
}
