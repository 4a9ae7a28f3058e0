/*
 * Connection settings for a mail host: address, port, secure-protocol flag, login, password and
 * sender address. All strings default to empty, not null.
 */
namespace galneRix.Com.Models.DTO.Mailer
{
    public class MailerHostSettingsDTO
    {
        public string Host { get; set; } = "";

        public string Login { get; set; } = "";

        public string Password { get; set; } = "";

        public bool IsProtocolSecure { get; set; }

        public int Port { get; set; }

        public string MailAddress { get; set; } = "";

    } // END: MailerHostSettingsDTO
}
