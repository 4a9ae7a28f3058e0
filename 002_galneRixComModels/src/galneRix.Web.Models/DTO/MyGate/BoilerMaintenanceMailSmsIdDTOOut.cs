/*
 * Identifies a mail or SMS entry; nothing here stops IsMail and IsSms being both true or both
 * false.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class BoilerMaintenanceMailSmsIdDTOOut
    {
        public int MailSmsId { get; set; }

        public bool IsMail { get; set; }

        public bool IsSms { get; set; }
    }
}
