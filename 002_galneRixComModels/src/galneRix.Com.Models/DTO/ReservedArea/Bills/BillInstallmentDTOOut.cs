namespace galneRix.Com.Models.DTO.ReservedArea.Bills
{
    public class BillInstallmentDTOOut
    {
    }
}
