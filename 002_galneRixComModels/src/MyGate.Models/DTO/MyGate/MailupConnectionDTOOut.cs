/*
 * Connection settings: application id, sender URL, credentials and list identifiers. A subclass
 * adds an SMTP host, port and credentials.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class MailupConnectionDTOOut
    {
        public string MailupApplicationId { get; set; }

        public string MailupUrlSender { get; set; }

        public string MailupUsername { get; set; }

        public string MailupPassword { get; set; }

        public string MailupGuidList { get; set; }

        public string MailupIdList { get; set; }

    }

    public class MailUpConnectionEMailDTO : MailupConnectionDTOOut
    {
        public string MailUpHost { get; set; }

        /// <summary>
        /// The port is kept as text, so it is not checked as a number by this type.
        /// </summary>
        public string MailUpPort { get; set; }

        public string MailUpUserSmtp { get; set; }
        public string MailUpPasswordSmtp { get; set; }
    }
}
