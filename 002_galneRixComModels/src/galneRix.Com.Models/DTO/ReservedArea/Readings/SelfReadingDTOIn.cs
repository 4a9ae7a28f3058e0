/*
 * Submits a meter reading for a contract as a whole number.
 */
namespace galneRix.Com.Models.DTO.ReservedArea.Readings
{
    public class SelfReadingDTOIn
    {
        public string ContractId { get; set; }
        public int ReadingValue { get; set; }
    }
}
