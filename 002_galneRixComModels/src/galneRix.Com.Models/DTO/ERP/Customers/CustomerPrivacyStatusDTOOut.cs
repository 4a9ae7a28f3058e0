namespace galneRix.Com.Models.DTO.ERP.Customers
{
    public class CustomerPrivacyStatusDTOOut
    {
    }
}
