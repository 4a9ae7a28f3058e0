namespace galneRix.Com.Models.DTO.ReservedArea.PagoPa
{
    public class PagoPaResponseDTOOut
    {
    }
}
