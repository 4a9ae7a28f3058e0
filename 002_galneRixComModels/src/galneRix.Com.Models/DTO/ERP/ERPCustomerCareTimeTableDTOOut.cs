/*
 * Describes weekly hours as fourteen nullable strings, one opening and one closure for each day
 * from Monday to Sunday. Times are kept as text, so no format or ordering between opening and
 * closure is enforced, and a day left unset keeps both values null.
 */
namespace galneRix.Com.Models.DTO.ERP
{
    public class ERPCustomerCareTimeTableDTOOut
    {
        public string? MondayOpening { get; set; }
        public string? MondayClosure { get; set; }
        public string? TuesdayOpening { get; set; }
        public string? TuesdayClosure { get; set; }
        public string? WednesdayOpening { get; set; }
        public string? WednesdayClosure { get; set; }
        public string? ThursdayOpening { get; set; }
        public string? ThursdayClosure { get; set; }
        public string? FridayOpening { get; set; }
        public string? FridayClosure { get; set; }
        public string? SaturdayOpening { get; set; }
        public string? SaturdayClosure { get; set; }
        public string? SundayOpening { get; set; }
        public string? SundayClosure { get; set; }
    }
}
