/*
 * Declares the asynchronous contract for contractual-change calls in the indirect network, guide
 * tutorials and FAQs with their attachments, and the option lists shown beside them. Every member
 * returns a task of ResponseDTOOut, so callers read both the outcome and the payload from that
 * wrapper.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IIndirectNetworkManager
    {
        #region Contractual Changes

        Task<ResponseDTOOut<bool>> InsertContractualChangesCallAsync(RegisterCallContractualChangesModelDTOIn registerCallContractualChangesModelDTOIn,string contractCode,int UserId);
        Task<ResponseDTOOut<OperationalGuideTutorialAndFaqTableDTOOut>> GetTutorialAndFaqGuideListAsync(OperationalGuideTutorialAndFaqTableDTOIn filters);
        Task<ResponseDTOOut<System.Collections.Generic.List<Select2DTO>>> GetServiceTypesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<System.Collections.Generic.List<Select2DTO>>> GetTypologyTypesAsync(Select2ResultDTO filters);
        /// <summary>
        /// Pairs with GetGuideAttachmentContentAsync on the same guide id. This one answers whether
        /// an attachment exists, and the other returns its raw bytes.
        /// </summary>
        Task<ResponseDTOOut<bool>> CheckGuideAttachmentExistenceAsync(int guideId);
        Task<ResponseDTOOut<byte[]>> GetGuideAttachmentContentAsync(int guideId);
        Task<ResponseDTOOut<DTO.MyGate.ContractualChangesArchiveDTO.ContractualChangesArchiveDTOOut>> GetLatestContractualChangesArchiveByContractCodeAsync(string contractCode);
        #endregion
        Task<ResponseDTOOut<CallCenterFileUploadDTO>> GetContractualChangesCallAsync(int ContractCode);
    }
}
