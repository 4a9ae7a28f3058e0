/*
 * Has no members beyond an empty public constructor, so it carries no data.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class RemindersServiceDTO
    {

        public RemindersServiceDTO()
        {
        }
    }
}
