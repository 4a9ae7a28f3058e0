/*
 * Describes a shop: id, name, address, coordinates as doubles, whether it takes appointments, and
 * opening hours. The hours are nullable strings, one for each morning and afternoon from Monday to
 * Saturday. There are no Sunday fields. The hours are free text, not times, so any parsing falls
 * to the reader.
 */
namespace galneRix.Com.Models.DTO.ReservedArea
{
    public class ShopDTOOut
    {
        public string? Id { get; set; }
        public string? Name { get; set; }
        public string? Address { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public bool Appointments { get; set; }
        public string? MondayMorning { get; set; }
        public string? MondayAfternoon { get; set; }
        public string? TuesdayMorning { get; set; }
        public string? TuesdayAfternoon { get; set; }
        public string? WednesdayMorning { get; set; }
        public string? WednesdayAfternoon { get; set; }
        public string? ThursdayMorning { get; set; }
        public string? ThursdayAfternoon { get; set; }
        public string? FridayMorning { get; set; }
        public string? FridayAfternoon { get; set; }
        public string? SaturdayMorning { get; set; }
        public string? SaturdayAfternoon { get; set; }
    }
}
