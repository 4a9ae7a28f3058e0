/*
 * Input for the ME328 document: subscriber identity, birth data, and signature place and date. All
 * of them are strings and only FilePath carries [Required], so the birth and sign dates are
 * unparsed text.
 */
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME328DTOIn
    {
        //Filepath di deserializzazione del DTO
        [Required]
        public string FilePath { get; set; }

        //Inizio informazioni amministrative
        public string SubscriberFullName { get; set; }
        public string SubscriberTaxCode { get; set; }
        public string SubscriberBirthPlace { get; set; }
        public string SubscriberBirthDate { get; set; }
        public string SignPlace { get; set; }

        //FIle Footer
        public string SignDate { get; set; }
    }
}
