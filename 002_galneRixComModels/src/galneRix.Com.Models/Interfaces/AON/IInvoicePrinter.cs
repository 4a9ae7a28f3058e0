/*
 * Creates and prints one invoice for a customer and contract, returning a string.
 */
namespace galneRix.Com.Models.Interfaces.AON
{
    public interface IInvoicePrinter
    {
        string CreateAndPrintInvoice(string userLogin, string customerCode, string contractCode, string invoiceOutputPath, string sellingShopCode);
    }
}
