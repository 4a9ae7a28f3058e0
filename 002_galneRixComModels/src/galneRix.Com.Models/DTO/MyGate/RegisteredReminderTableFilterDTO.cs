/*
 * Paging and sort settings for the reminder table query.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class RegisteredReminderTableFilterDTO
    {
        public int Page { get; set; }
        
        public int PageSize { get; set; }

        public string SortLabel { get; set; }
        
        public string SortDirection { get; set; }
    }
}
