/*
 * Declares an asynchronous contract for reading and saving an index panel configuration, getting
 * its delta and a forward-table-hidden flag, and filling its table for a named agent, each wrapped
 * in ResponseDTOOut.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate;
public interface IIndexPanelService
{
    Task<ResponseDTOOut<IndexPanelConfiguratorDeltaDTOOut>> GetDeltaAsync();

    Task<ResponseDTOOut<IndexPanelConfiguratorDTO>> GetIndexPanelConfiguratorAsync();

    Task<ResponseDTOOut<bool>> GetIsForwardTableHiddenAsync();

    Task<ResponseDTOOut<bool>> IndexPanelTableFillAsync(string agentName);

    Task<ResponseDTOOut<bool>> SaveIndexPanelConfiguratorAsync(IndexPanelConfiguratorDTO model);
}
