/*
 * Declares asynchronous pending-bill creation for three sources, each taking a list and returning
 * a list wrapped in ResponseDTOOut, plus an existence check and a VAT-group lookup.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPSupplyBackOfficeManager
    {
        Task<ResponseDTOOut<List<TernaDataForPendingBillNotices>>> TernaCreatePendingBillAsync(List<TernaPendingBillDTO> data);
        Task<ResponseDTOOut<List<OTCDataPendingBillNoticesDTOOut>>> OTCCreatePendingBillAsync(List<OTCDataForPendingBillDTOIn> pendings);
        Task<ResponseDTOOut<List<TSODataPendingBillNoticesDTOOut>>> TSOCreatePendingBillAsync(List<TSODataForPendingBillDTOIn> pendings);
        Task<ResponseDTOOut<bool>> CheckTernaPendingBillExistsAsync(string draftId, string accountNumber);
        /// <summary>
        /// Takes a list of article numbers and returns a string-to-string dictionary inside the
        /// response wrapper.
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetVatProdPostingGroupsAsync(List<string> articleNumbers);
    }
}
