namespace galneRix.Com.Models.DTO.Mailer
{
    /// <summary>
    /// Rappresenta l'elemento presente nella lista delle email disponibili
    /// </summary>
    public class MailerAddressDTO
    {
        /// <summary>
        /// Get/Set Email
        /// </summary>
        public string Address { get; set; } = "";

        /// <summary>
        /// Get/Set Nominativo
        /// </summary>
        public string Name { get; set; } = "";
    } // END: public class MailerAddressDTO
} // Namespace: galneRix.Com.Models.DTO.Mailer
