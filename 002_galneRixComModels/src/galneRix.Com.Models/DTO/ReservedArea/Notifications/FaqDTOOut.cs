namespace galneRix.Com.Models.DTO.ReservedArea.Notifications
{
    public class FaqDTOOut
    {
    }
}
