namespace galneRix.Com.Models.DTO.ReservedArea.Geography
{
    public class CityDTOOut
    {
    }
}
