/*
 * Defines a public class that declares nothing; only the implicit parameterless constructor
 * exists.
 */
namespace galneRix.Com.Models.DTO.ERP.ActiveInvoice
{
    public class BillInfoDTOOut
    {
    }
}
