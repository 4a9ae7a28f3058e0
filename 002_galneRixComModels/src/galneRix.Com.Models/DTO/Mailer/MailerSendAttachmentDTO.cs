namespace galneRix.Com.Models.DTO.Mailer
{
    using galneRix.Com.Models.DTO.Network;

    /// <summary>
    /// Rappresenta un elemento della lista presente nell'elemento MailerSendRequestDTO.Attachements
    /// </summary>
    public class MailerSendAttachmentDTO : EmailAttachment
    {
        /// <summary>
        /// Costruttore per la classe MailerSendAttachmentDTO
        /// </summary>
        /// <param name="filePath">Path dell'allegato</param>
        /// <param name="fileContent">Contenuto dell'allegato o null</param>
        /// <param name="fileAlias">Nomignolo dell'allegato o empty</param>
        public MailerSendAttachmentDTO(
            string filePath = "",
            byte[] fileContent = null,
            string fileAlias = "") :
            base(filePath, fileContent, fileAlias)
        {
        } // END: MailerSendAttachmentDTO()
    } // END: public class MailerSendAttachmentDTO : EmailAttachMent
} // Namespace: galneRix.Com.Models.DTO.Mailer
