namespace galneRix.Com.Models.DTO.ReservedArea.Readings
{
    public class ReadingDetailsDTOOut
    {
    }
}
