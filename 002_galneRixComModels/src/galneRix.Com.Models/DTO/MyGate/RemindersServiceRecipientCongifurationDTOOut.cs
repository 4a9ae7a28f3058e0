/*
 * Email recipient settings: a main recipient plus Bcc and Cc, each as one string.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class RemindersServiceRecipientCongifurationDTOOut
    {
        public string Recipient { get; set; }
        public string Bcc { get; set; }
        public string Cc { get; set; }
    }
}
