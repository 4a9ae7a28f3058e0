using System.Collections.Generic;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGateSalesManager
    {
        void SetConnectionString(string connectionString); //used only when creating sales group managers from app configuration retreived from callcenter

        /// <summary>
        /// Gets a list of available sales agents account codes for specific userID
        /// </summary>
        /// <returns>
        /// The list containing sales agents account codes for the user
        /// </returns>
        Task<List<string>> GetUserAgentCodesAsync(int userId, short tenantId);
        /// <summary>
        /// Gets a list of all available sales groups reachable from this user's one
        /// </summary>
        /// <returns>
        /// The list containing available sales groups
        /// </returns>
        Task<List<AvailableSalesGroupsDTOOut>> GetSalesGroupsAsync(int userId, short tenantId);

        Task<List<AvailableTargetTypesDTOOut>> GetAvailableTargetTypesAsync(int userId, short tenantId, string searchedString);
        Task<bool> DeleteTargetAsync(int targetID, short tenantId);
        /// <summary>
        /// Provides a set of sales data information released for a determined user who participates to the hierarchical graph of sales groups
        /// </summary>
        /// <param name="rootGroupId">the id of the root group of user</param>
        /// <param name="tenantId">the tenant id</param>
        /// <returns>
        /// A <see cref="UserSalesDataDTOOut"/> object containing kpis and targets data
        /// </returns>
        Task<UserSalesDataDTOOut> GetUserSalesDataAsync(int rootGroupId, short tenantId);
        Task<List<SalesGroupMinimalInfoDTO>> GetSalesGroupsHierarchyAsync(int rootGroupId, short tenantId);

        /// <summary>
        /// Get last update date for serch targets
        /// </summary> 
        Task<ResponseDTOOut<string>> GetLastUpdateDate();
        #region Tables Data Methods

        /// <summary>
        /// Provides the sales groups graph in which the current sales group is immersed (a flat list of nodes is returned)
        /// </summary>
        /// <param name="tenantId">The ID of the Tenant.</param>
        /// <returns>
        /// A <see cref="SalesGroupsHierarchyDTOOut"/> containing a list of <see cref="SalesGroupHierarchyInfoDTO"/> objects 
        /// </returns>
        Task<SalesGroupsHierarchyDTOOut> GetSalesGroupsTreeAsync(short tenantId);

        /// <summary>
        /// Determines if the agent is of EBA type or not
        /// </summary>
        /// <param name="salesAgentCode">The sales agent's code.</param>
        /// <returns>
        /// A <see cref="ResponseDTOOut{T}"/> containing a <see cref="bool"/> stating wether the agent is an EBA or not.
        /// </returns>
        Task<ResponseDTOOut<bool>> IsSalesAgentEbaAsync(string salesAgentCode);

        Task<ResponseDTOOut<List<TargetsHierarchyDTOOut>>> GetCompleteTargetsTreeAsync(short tenantId, TargetSearchDTOIn targetSearchParams);
        #endregion

        #region Targets CRUD
        Task<ResponseDTOOut<bool>> InsertNewTargetAsync(TargetDTOIn targetInput);
        Task<ResponseDTOOut<bool>> UpdateTargetAsync(TargetDTOIn targetInput);
        Task<SalesGroupsHierarchyDTOOut> GetSalesGroupHierarchyNodeAsync(short tenantId, int salesGroupId);
        Task<int> GetGroupIdFromName(string groupName);
        Task<int> GetTargetTypeIdFromName(string targetTypeName);
        Task<int> MassiveInsertTargets(List<TargetsHierarchyDTOOut> targets, int UserId);

        /// <summary>
        /// Retrieves from user id one or more cod agents
        /// </summary> 
        Task<Dictionary<string, bool>> GetSalesAgentCodeForDashboard(int userId, short tenantId, bool salesAgentCodeBelongToExistantOfficeCode);
        #endregion

        #region Sales Groups CRUD

        Task<ResponseDTOOut<List<SalesGroupsAgentCodeDTOOut>>> CreateSalesAgentListWithAllInfo(List<int> groupIds);

        // Retreive the sales group sales tree from idSalesGroup with all root nodes
        Task<SalesGroupsHierarchyDTOOut> GetSalesGroupsTreeFromGroupAsync(short tenantId, int salesGroupId);
        /// <summary>
        /// Provides all sales groups
        /// </summary>
        /// <param name="tenantId">The tenant id.</param>
        /// <returns>
        /// A list of all Sales Groups found for that tenant.
        /// </returns>
        Task<List<SalesGroupMinimalInfoDTO>> GetCompleteSalesGroupsHierarchyAsync(short tenantId);

        /// <summary>
        /// a list of all target groups found.
        /// </summary>
        /// <param name="tenantId">The tenant id.</param>
        /// <param name="salesGroupIds">A list of sales groups id.</param>
        /// <returns> A list of all target groups found.
        /// </returns>
        Task<List<int>> GetSalesGroupIdsFromListOfGroupsAsync(short tenantId, List<int> salesGroupIds);

        /// <summary>
        /// Gets the emails of the area manager and of the commercial management for the office.
        /// </summary>
        /// <param name="office">The office.</param>
        /// <param name="tenantId">The tenant id.</param>
        Task<Dictionary<string, bool>> GetEmailOfAreaManagerAndCommercialManagement(OfficeDTOOut office, short tenantId);
        #endregion
    }
}
