/*
 * Holds SMTP connection settings plus a template value, all as strings, so port, authentication
 * and SSL values are not typed as numbers or booleans here.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class EmailSmtpConnectionDTOOut
    {
        public string TemplateEmail { get; set; }
        public string MailServerSmtp { get; set; }
        public string MailServerPort { get; set; }
        public string MailServerAutenticazione { get; set; }
        public string MailSender { get; set; }
        public string MailServerUser { get; set; }
        public string MailServerPassword { get; set; }
        public string MailServerUseSSL { get; set; }
    }
}
