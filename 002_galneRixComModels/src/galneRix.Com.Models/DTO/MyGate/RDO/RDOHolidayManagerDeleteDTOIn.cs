/*
 * Carries only the id of the holiday to delete.
 */
namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOHolidayManagerDeleteDTOIn
    {
        public int Id { get; set; }
    }
}
