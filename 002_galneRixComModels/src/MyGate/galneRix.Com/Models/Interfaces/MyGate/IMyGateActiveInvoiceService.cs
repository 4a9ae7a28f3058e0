/*
 * Pairs a read of Lorlevex bills waiting to be archived with a status update that takes their
 * document numbers as strings.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP.ActiveInvoice;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGateActiveInvoiceService
    {
        Task<ResponseDTOOut<List<BillInfoDTOOut>>> GetLorlevexBillsToBeArchived();
        Task<ResponseDTOOut<bool>> UpdateLorlevexBillsStatus(List<string> documentNumber);
    }
}
