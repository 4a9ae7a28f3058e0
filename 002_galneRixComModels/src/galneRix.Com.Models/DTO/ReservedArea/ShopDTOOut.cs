namespace galneRix.Com.Models.DTO.ReservedArea
{
    public class ShopDTOOut
    {
    }
}
