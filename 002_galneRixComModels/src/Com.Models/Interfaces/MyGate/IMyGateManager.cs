/*
 * Declares the main MyGate data contract. It covers users, offices, roles, menus and permissions,
 * found from an SSO Guid or an int user id. It also covers index panel, offer and rate
 * maintenance, international prefix lookups, financial accounting approval, freeze, closure and
 * CRM ticket records, and notifications. Most lookups take a short tenantId. The connection string
 * comes through SetConnectionString rather than with each call, so an instance keeps it between
 * calls. Return styles are mixed: some members return bare values, others wrap them in
 * ResponseDTOOut, and GetUserMenus and GetUserPermissions are synchronous.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.MyGate;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGateManager
    {
        void SetConnectionString(string connectionString);
        Task<TenantDTOOut> GetUserDefaultTenantAsync(Guid SSOUserId);
        /// <summary>
        /// This overload takes an optional int user id that defaults to null; the next overload
        /// takes the SSO Guid instead.
        /// </summary>
        Task<List<OfficeDTOOut>> GetUserOfficesAsync(int? userId = default);
        Task<List<OfficeDTOOut>> GetUserOfficesAsync(Guid SSOUserId);
        Task<List<RoleDTOOut>> GetUserRolesAsync(int userId, short tenantId);
        Task<UserDTOOut> GetUserAsync(Guid SSOUserId, short tenantId);
        Task<List<UsersDashboardTypeDTOOut>> GetUserDashboardsAsync(int userId);
        List<UserMenuItemDTOOut> GetUserMenus(int userId, short tenantId, MyGateEnums.MenuTypeEnum? menuType = null);
        Task<List<TenantDTOOut>> GetUserTenantsAsync(Guid SSOUserId);
        /// <summary>
        /// Another overload filters by tenant and an IndexPanelDTOOut instead of by a list of keys.
        /// </summary>
        Task<List<IndexPanelDTOOut>> GetIndexPanelConsuntiviAsync(List<string> listaChiaviIndexPanel);
        /// <summary>
        /// New and edited rows come in separate lists, so the caller decides which rows are inserts
        /// and which are edits.
        /// </summary>
        Task<int> SaveIndexPanelConsuntiviAsync(List<IndexPanelDTOOut> listaIndexPanel_new, List<IndexPanelDTOOut> listaIndexPanel_edit);        
        Task<int> SaveIndexPanelFWAsync(List<IndexPanelDTOOut> lista_FWmensile, List<IndexPanelDTOOut> lista_FWConsuntivoMensile);
        Task<List<IndexPanelDTOOut>> GetIndexPanelConsuntiviAsync(short tenantId, IndexPanelDTOOut indexPanelDTO);
        Task<List<IndexPanelDTOOut>> GetIndexPanelConsuntiviDetailAsync(short tenantId, IndexPanelDTOOut indexPanelDTOOut);
        Task<List<IndexPanelDTOOut>> GetIndexPanelFWAsync(short tenantId);
        Task<List<IndexOfferDTOOut>> GetIndexOfferAsync(short tenantId);
        Task<bool> SaveIndexOfferAsync(LoggedUserDTOOut LoggedUser, IndexOfferDTOOut indexOfferDTOOut);
        Task<bool> DeleteOfferAsync(int offerId, short tenantId);
        /// <summary>
        /// Returns a filtered list; the overload below returns a single rate found by codice.
        /// </summary>
        Task<List<IndexRateDTOOut>> GetIndexRateAsync(short tenantId, IndexRateDTOOut filters);
        Task<IndexRateDTOOut> GetIndexRateAsync(short tenantId, string codice);
        Task<List<ERPTariffDTOOut>> GetIndexRateCodeAsync(short tenantId, IndexRateDTOOut filters);
        Task<bool> SaveIndexRateAsync(LoggedUserDTOOut LoggedUser, IndexRateDTOOut indexRateDTOOut);
        Task<bool> SaveIndexRatePeriodAsync(LoggedUserDTOOut LoggedUser, IndexRatePeriodDTOOut indexRatePeriodDTOOut);
        Task<bool> DeleteRateAsync(int rateId, short tenantId);
        Dictionary<string, string> GetUserPermissions(int userId, short tenantId);
        /// <summary>
        /// Returns a bare dictionary, while GetInternationalPrefixAsync returns the same dictionary
        /// type wrapped in ResponseDTOOut.
        /// </summary>
        Task<Dictionary<string, string>> ReadInternationlPrefix();
        Task<ResponseDTOOut<Dictionary<string, string>>> GetInternationalPrefixAsync();
        Task<ResponseDTOOut<string>> GetInternationalPrefixCountryAsync(string internationalPrefix);
        Task<List<IndexPanelDTOOut>> GetIndexPanelConsuntiviFromProductsAsync(short tenantId, List<string> products, DateTime startingDate);
        Task<ResponseDTOOut<string>> GetOfficeCityFromOfficeCodeAsync(string officeCode);
        Task<ResponseDTOOut<bool>> GetIsCommercialPersonAsync(string salesAgentCode);
        Task<ResponseDTOOut<decimal>> GetAccountClassAnnualConsumptionAsync(string accountClass);
        /// <summary>
        /// Approvals are keyed by tenant, financial accounting number and line numbers.
        /// GetFinancialAccountingApprovalsAsync and AreAllPaymentsApprovedAsync take the same
        /// number and line list.
        /// </summary>
        Task<bool> SaveFinancialAccountingApprovalAsync(short tenantId, int userId, string financialAccountingNumber, List<int> financialAccountingLineNumbers);
        Task<List<FinancialAccountingApprovalsDTOOut>> GetFinancialAccountingApprovalsAsync(short tenantId, int userId, string financialAccountingNumber, List<int> financialAccountingLineNumbers);
        Task<OfficeDTOOut> GetOfficeAsync(short tenantId, int officeId);
        Task<bool> SaveFinancialAccountingFreezeAsync(short tenantId, int userId, string financialAccountingNumber);
        Task<bool> SaveFinancialAccountingClosureAsync(short tenantId, int userId, string financialAccountingNumber);
        /// <summary>
        /// tenantId is an int here and in GetNotificationsAsync, while most other members take a
        /// short.
        /// </summary>
        Task<ResponseDTOOut<bool>> SaveNotificationReadAsync(int tenantId, int userId, List<int> notificationId);
        Task<ResponseDTOOut<List<NotificationDTOOut>>> GetNotificationsAsync(int tenantId, int userId);
        /// <summary>
        /// The CreateNotificationFor methods return a list of ints, the same element type
        /// SaveNotificationReadAsync takes for notification ids.
        /// </summary>
        Task<ResponseDTOOut<List<int>>> CreateNotificationForFinancialAccountingAmountLimitExceededAsync(short tenantId, List<int> recipientUserIds, FinancialAccountingAmountLimitNotificationDTO data);
        /// <summary>
        /// An overload below takes the office code string instead of the int office id.
        /// </summary>
        Task<ResponseDTOOut<List<UserDTOOut>>> GetUsersManagersOrDelegatesForOfficeAsync(short tenantId, int officeId);
        Task<ResponseDTOOut<List<int>>> CreateNotificationForFinancialAccountingFreezeDaysLimitAsync(short tenantId, List<int> recipientUserIds, FinancialAccountingFreezedDaysLimitNotificationDTO data);
        Task<ResponseDTOOut<List<int>>> CreateNotificationForFrozenFinancialAccountingNearToLimitAsync(short tenantId, List<int> recipientUserIds, FinancialAccountingFrozenNearToBeClosedLimitNotificationDTO data);
        Task<ResponseDTOOut<List<int>>> CreateNotificationForErrorsOnCheckBeforeFreezeAsync(short tenantId, string paymentListNumber, string officeName, List<int> recipientUserIds, List<LedgerDetailDTOOut> data);
        Task<ResponseDTOOut<List<UserDTOOut>>> GetUsersManagersOrDelegatesForOfficeAsync(short tenantId, string officeCode);
        Task<bool> AreAllPaymentsApprovedAsync(short tenantId, string financialAccountingNumber, List<int> financialAccountingLineNumbers);
        /// <summary>
        /// Tickets are keyed by tenant, financial accounting number and one payment line number.
        /// GetCRMTicketForPaymentAsync reads with the same key but no user id.
        /// </summary>
        Task<bool> SaveCRMTicketForPaymentAsync(short tenantId, int userId, string financialAccountingNumber, int paymentLineNumber, string crmTicketId);
        Task<string> GetCRMTicketForPaymentAsync(short tenantId, string financialAccountingNumber, int paymentLineNumber);
        Task<List<OfficeDTOOut>> GetOfficesWhereUserIsDelegateAsync(int userId, short tenantId);
    }
}
