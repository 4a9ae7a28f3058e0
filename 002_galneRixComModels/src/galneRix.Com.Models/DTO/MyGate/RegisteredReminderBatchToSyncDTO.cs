/*
 * Pairs a batch id with its status type id for synchronisation.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class RegisteredReminderBatchToSyncDTO
    {

        public int BatchId { get; set; }

        public int BatchStatusTypeId { get; set; }
    }
}
