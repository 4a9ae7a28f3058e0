/*
 * Input shared by the ME320 and ME321 documents: a person's identity, contact and address data
 * plus a delegate's name, tax code and identity card number. Only FilePath is [Required].
 */
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME320And321DTOIn
    {
        //Filepath di deserializzazione del DTO
        [Required]
        public string FilePath { get; set; }

        //Inizio informazioni amministrative
        public string FullName { get; set; }
        public string Date { get; set; }
        public string TaxCode { get; set; }
        public string IdentityCardNumber { get; set; }
        public string Address { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
        public string Province { get; set; }
        public string PhoneNumber { get; set; }
        public string Mail { get; set; }
        /// <summary>
        /// The delegate fields are independent strings, and leaving all three null is not rejected.
        /// </summary>
        public string DelegateFullName { get; set; }
        public string DelegateTaxCode { get; set; }
        public string DelegateIdentityCardNumber { get; set; }
    }
}
