/*
 * One option of a select list: a nullable value and its text.
 */
namespace galneRix.Com.Models.DTO.ReservedArea
{
    public class SelectOptionResponseDTOOut
    {
        public string? Value { get; set; }
        public string? Text { get; set; }
    }
}
