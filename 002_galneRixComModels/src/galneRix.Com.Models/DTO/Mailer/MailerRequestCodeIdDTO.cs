/*
 * Pairs a request Id with its optional Code.
 */
namespace galneRix.Com.Models.DTO.Mailer
{
    public class MailerRequestCodeIdDTO
    {
        public int Id { get; set; }

        public string? Code { get; set; }

    } // END: MailerRequestCodeIdDTO
}
