/*
 * One reminder upload waiting to be processed, with its settings and the original file's name and
 * optional content bytes.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class RegisteredReminderToProcessDTO
    {
        public int Id { get; set; }

        public int FileOriginalId { get; set; }

        public int ServiceTypeId { get; set; }

        public int ExpirationDays { get; set; }

        public int ProcessingStatusId { get; set; }

        public int SendingTypeId { get; set; }

       public string FileOriginalName { get; set; }

        public byte[]? FileContent { get; set; }
    }
}
