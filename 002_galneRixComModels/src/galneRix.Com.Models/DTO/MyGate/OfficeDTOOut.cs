/*
 * Holds an integer Id and a string Code as plain settable properties.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class OfficeDTOOut
    {
        public int Id { get; set; }

        public string Code { get; set; }
    }
}
