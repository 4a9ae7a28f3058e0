using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface ISalesService
    {
        /// <summary>
        /// Lista dei soggetti abilitati per la tipologia di Target, filtrabili per tipologia di target.
        /// </summary>
        /// <param name="userId">Utente collegato</param>
        /// <param name="tenantId">Ente</param>
        /// <param name="searchedString">Stringa ricercata 'Select2'</param>
        /// <returns>Ritorna una lista di possibili target dell'utente</returns>
        Task<ResponseDTOOut<IEnumerable<Select2DTO>>> GetAvailableTargetTypesAsync(int userId, short tenantId, string searchedString);

        /// <summary>
        /// Elimina un target
        /// </summary>
        /// <param name="targetId">Id target da eliminare</param>
        /// <param name="tenantId">Id tenant</param>
        /// <returns>True se eliminato correttamente. False in caso di errore.</returns>
        Task<ResponseDTOOut<bool>> DeleteTargetAsync(int targetId, short tenantId);

        /// <summary>
        /// Recupera una struttura gerarchica nella forma exploded di gruppi filtrati sul nodo root
        /// </summary>
        /// <param name="rootGroupId">Id del nodo it dove iniziare a fare la ricerca a ritroso, deve essere un 
        /// PrintAndSign usato per gestire il flusso di vendita</param>
        /// <param name="tenantId">Id del tenant</param>
        /// <returns>travi di gruppi in forma di lista</returns>
        Task<List<SalesGroupMinimalInfoDTO>> GetSalesGroupsHierarchyAsync(int rootGroupId, short tenantId);

        /// <summary>
        /// Recupera una struttura gerarchica nella forma exploded di gruppi filtrati sulla lista di soggetti autorizzati.
        /// Specific per la gestione di sales.
        /// </summary>
        /// <param name="tenantId">Id del tenant</param>
        Task<SalesGroupsHierarchyDTOOut> GetSalesGroupsTreeAsync(short tenantId);

        Task<ResponseDTOOut<bool>> InsertNewTargetAsync(TargetDTOIn targetInput);

        /// <summary>
        /// Aggiorna un target
        /// </summary>
        /// <param name="targetInput">Target da aggiornare</param>
        /// <returns>True se il target è stato aggiornato correttamente. False in caso di errore.</returns>
        Task<ResponseDTOOut<bool>> UpdateTargetAsync(TargetDTOIn targetInput);

        /// <summary>
        /// Recupera una struttura gerarchica nella forma exploded di gruppi filtrati sulla lista dei vendori autorizzati.
        /// Specific per la gestione dei target.
        /// </summary>
        Task<ResponseDTOOut<System.Collections.Generic.HashSet<TargetsHierarchyDTOOut>>> GetTargetsTreeAsync(SalesTargetFiltersDTOIn salesTargetFiltersDTOIn);
        Task<SalesGroupsHierarchyDTOOut> GetSalesGroupHierarchyNodeAsync(short tenantId, int groupId);
        
        /// <summary>
        /// Effettua l'upload di un file excel per l'import massivo di target
        /// </summary>
        /// <param name="UserId">Utente collegato</param>
        Task<ResponseDTOOut<bool>> MassiveTargetsImportFromExcel(Stream stream, int UserId);

        /// <summary>
        /// GetTargetsExcelTemplate
        /// </summary>
        Task<ResponseDTOOut<string>> GetTargetsExcelTemplate();

    }
}
