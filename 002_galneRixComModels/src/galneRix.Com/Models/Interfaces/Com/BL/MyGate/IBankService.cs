/*
 * Declares two asynchronous bank lookups: bank details from an IBAN string, and the IBAN domiciled
 * on a contract id.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IBankService
    {
        Task<ResponseDTOOut<BankDTOOut>> GetBankInformationAsync(string iban);
        Task<ResponseDTOOut<string>> GetIbanOnContractDomiciliationAsync(string contractId);
    }
}
