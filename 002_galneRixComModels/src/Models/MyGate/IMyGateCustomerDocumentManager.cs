/*
 * Declares sending selected documentation to a customer by email and fetching the email text as
 * strings.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;

namespace galneRix.Com.Models.Interfaces.MyGate;

public interface IMyGateCustomerDocumentManager
{
    /// <summary>
    /// As a HashSet, selected rows that compare equal reach the sender only once.
    /// </summary>
    Task<ResponseDTOOut<bool>> SendEmailDocumentationAsync(string customerName, string customerCode, string customerEmail, HashSet<DocumentationSendingBasicDataDTOOut> selectedRows);
    Task<ResponseDTOOut<string[]>> GetEmailDocumentationTextAsync();
}
