/*
 * Pairs a detail Id with its MessageId string.
 */
namespace galneRix.Com.Models.DTO.Mailer
{
    public class MailerRequestDetailIdsDTO
    {
        public int Id { get; set; }

        public string MessageId { get; set; }

    } // END: MailerRequestDetailIdsDTO
}
