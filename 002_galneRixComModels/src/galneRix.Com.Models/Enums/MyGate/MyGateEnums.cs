/*
 * Defines the shared codes used across the models: a list of authorization policy name strings,
 * many enums, and a small set of request-code pairs. Most enum members carry a DisplayAttribute or
 * DescriptionAttribute with Italian text, which a reader of those attributes can show instead of
 * the member name. Every enum member has an explicit integer value, so reordering members does not
 * change their numbers. Only two places run code at all: GetAllPolicies builds a list, and the
 * static fields of SalesRequestType are created once when that class is first used. Nothing here
 * holds state between calls, and no call order is required.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Dynamic;
using Microsoft.AspNetCore.Components.Forms;

namespace galneRix.Com.Models.Enums.MyGate
{
    /// <summary>
    /// An ordinary, non-static class used only as a namespace-like container. Every member is a
    /// nested type, so callers write, for example, MyGateEnums.ServiceTypesEnum.Gas. It declares no
    /// instance fields or methods, so an instance of it carries nothing.
    /// </summary>
    public  class MyGateEnums
    {
        /// <summary>
        /// Policy names kept as string constants. Their prefixes are Page_, Component_ or Cross_,
        /// and most end in a suffix such as _Read, _Deny, _Show, _Hide, _Enabled, _Disabled, _Allow
        /// or _Available. Because they are const, the C# compiler copies each value into every
        /// assembly that references it. Changing a value therefore only takes effect in a consumer
        /// after that consumer is recompiled. In most cases the string value is spelled the same as
        /// the identifier, but matching is done on the value.
        /// </summary>
        public static class AuthorizationPolicies
        {
            /// <summary>
            /// Declared first here, yet GetAllPolicies places it near the end of its list. Position
            /// in the list does not follow declaration order.
            /// </summary>
            public const string Page_SW2EE_Read = "Page_SW2EE_Read";

            public const string Page_Targets_Read = "Page_Targets_Read";

            public const string Page_Wallet_Read = "Page_Wallet_Read";

            public const string Component_ConfigOffices_RemoveUserFromOffice = "Component_ConfigOffices_RemoveUserFromOffice";

            public const string Component_SearchCustomer_SearchCustomer = "Component_SearchCustomer_SearchCustomer";

            public const string Page_IndexPanel_Read = "Page_IndexPanel_Read";

            public const string Page_IndexPanelDetail_Read = "Page_IndexPanelDetail_Read";

            public const string Page_SearchServices_Read = "Page_SearchServices_Read";

            public const string Page_SiteInspection_Read = "Page_SiteInspection_Read";

            /// <summary>
            /// Unlike most page policies, this one ends in ButtonRead with no underscore before
            /// Read. Code that splits names on "_" sees InspectionButtonRead as one token.
            /// </summary>
            public const string Page_SiteInspection_InspectionButtonRead = "Page_SiteInspection_InspectionButtonRead";

            public const string Page_NonSendableServices_Read = "Page_NonSendableServices_Read";

            public const string Page_ServiceContract_Read = "Page_ServiceContract_Read";

            public const string Page_ServiceAccounting_Read = "Page_ServiceAccounting_Read";

            public const string Page_ServiceDetail_Read = "Page_ServiceDetail_Read";

            public const string Page_Inspection_Read = "Page_Inspection_Read";

            public const string Page_Installation_Read = "Page_Installation_Read";

            public const string Page_Index_PartnerServiceList_Read = "Page_Index_PartnerServiceList_Read";

            public const string Cross_SharePointButton_Show = "Cross_SharePointButton_Show";

            /// <summary>
            /// The last segment is MenuRead rather than _Read. A pattern match on the "_Read"
            /// suffix would skip this policy and the two Config policies that follow.
            /// </summary>
            public const string Page_Config_MenuRead = "Page_Config_MenuRead";

            public const string Page_Config_CompanyRead = "Page_Config_CompanyRead";

            public const string Page_Config_CompanyHierarchyRead = "Page_Config_CompanyHierarchyRead";

            /// <summary>
            /// This name has no action suffix at all. It would not match any suffix-based grouping
            /// of policies.
            /// </summary>
            public const string Page_Desk_SWG1 = "Page_Desk_SWG1";

            /// <summary>
            /// A Cross_ policy with no suffix. Its sense comes from the "Block" in its name rather
            /// than from an _Enabled or _Deny ending.
            /// </summary>
            public const string Cross_BlockSwitchStartingDateModification = "Cross_BlockSwitchStartingDateModification";

            public const string Page_ReservedAreaNotifications_Read = "Page_ReservedAreaNotifications_Read";

            public const string Page_ServiceRequest_Read = "Page_ServiceRequest_Read";

            public const string Page_IndexPanelConfigurator_Read = "Page_IndexPanelConfigurator_Read";

            public const string Page_Tariff_Talvevik = "Page_Tariff_Talvevik";

            public const string Page_Notifications_ReservedAreaNotifications_Read = "Page_Notifications_ReservedAreaNotifications_Read";

            public const string Page_Banners_ReservedAreaBanners_Read = "Page_Banners_ReservedAreaBanners_Read";

            public const string Cross_PowerRequestTypeOnSecondCall_Available = "Cross_PowerRequestTypeOnSecondCall_Available";

            public const string Cross_RegistryFilterViaAgentCodes_Available = "Cross_RegistryFilterViaAgentCodes_Available";

            public const string Cross_RedeliveryPoint_Hide = "Cross_RedeliveryPoint_Hide";

            public const string Cross_EditCustomerContactDetailsStep_Hide = "Cross_EditCustomerContactDetailsStep_Hide";

            /// <summary>
            /// The three filter constants that follow all end in _Deny. By their names they deny a
            /// capability rather than grant one, but this file does not decide how a check reads
            /// them.
            /// </summary>
            public const string Cross_UseFirstNameLastNameInCustomerFilter_Deny = "Cross_UseFirstNameLastNameInCustomerFilter_Deny";

            public const string Cross_UseBusinessNameInCustomerFilter_Deny = "Cross_UseBusinessNameInCustomerFilter_Deny";

            public const string Cross_UsePlaceInCustomerFilter_Deny = "Cross_UsePlaceInCustomerFilter_Deny";

            public const string Page_BandOfferPoolTariff_Read = "Page_BandOfferPoolTariff_Read";

            public const string Page_BandOfferPoolCustomer_Read = "Page_BandOfferPoolCustomer_Read";

            public const string Page_BandOfferPoolContract_Read = "Page_BandOfferPoolContract_Read";

            public const string Page_BandOfferPoolHistoryFixing_Read = "Page_BandOfferPoolHistoryFixing_Read";

            public const string Page_BandOfferPoolPriceHistory_Read = "Page_BandOfferPoolPriceHistory_Read";

            public const string Page_BandOfferPool_Read = "Page_BandOfferPool_Read";

            public const string Page_BandOfferPoolBatch_Read = "Page_BandOfferPoolBatch_Read";

            public const string Page_CustomerSheetDocumentSending_Read = "Page_CustomerSheetDocumentSending_Read";

            public const string Page_CustomerSheet_Read = "Page_CustomerSheet_Read";

            public const string Page_ServiceRequestsSummary_Read = "Page_ServiceRequestsSummary_Read";

            public const string Page_Common_ReadingsHistory_Read = "Page_Common_ReadingsHistory_Read";

            public const string Page_Common_AutoReading_Read = "Page_Common_AutoReading_Read";

            public const string Page_Common_RemiCabinConsultation_Read = "Page_Common_RemiCabinConsultation_Read";

            public const string Page_GasProvinceConfig_Read = "Page_GasProvinceConfig_Read";

            public const string Page_FreePDR_Read = "Page_FreePDR_Read";

            public const string Page_ImportBankTransfersAdvantages_Read = "Page_ImportBankTransfersAdvantages_Read";

            public const string Page_InvoiceConsumptionPayment_Read = "Page_InvoiceConsumptionPayment_Read";

            public const string Page_ReservedAreaProfilesManagement_Read = "Page_ReservedAreaProfilesManagement_Read";

            public const string Page_AccountingData_Read = "Page_AccountingData_Read";

            public const string Page_AppointmentsGei_Read = "Page_AppointmentsGei_Read";

            public const string Page_FreePods_Read = "Page_FreePods_Read";

            public const string Page_OffersOverview_Read = "Page_OffersOverview_Read";

            public const string Page_AdjustmentsArchive_Read = "Page_AdjustmentsArchive_Read";

            /// <summary>
            /// Another Cross_ policy without a suffix, like the block policy declared earlier.
            /// </summary>
            public const string Cross_BlockRemiCabinOpenRequest = "Cross_BlockRemiCabinOpenRequest";

            public const string Page_PagoPaConfigurator_Read = "Page_PagoPaConfigurator_Read";

            public const string Page_SupplyTernaBillingManagement_Read = "Page_SupplyTernaBillingManagement_Read";

            public const string Page_SupplyOTCBillingManagement_Read = "Page_SupplyOTCBillingManagement_Read";

            public const string Page_SupplyTSOBillingManagement_Read = "Page_SupplyTSOBillingManagement_Read";

            public const string Page_SupplyGMEBillingManagement_Read = "Page_SupplyGMEBillingManagement_Read";

            public const string Page_SupplySetup_Read = "Page_SupplySetup_Read";

            public const string Cross_RequestForAccessToRowingCabins_Deny = "Cross_RequestForAccessToRowingCabins_Deny";

            public const string Cross_RequestToOpenNewSupplyMunicipality_Deny = "Cross_RequestToOpenNewSupplyMunicipality_Deny";

            public const string Cross_ExcelExport_Deny = "Cross_ExcelExport_Deny";

            public const string Cross_ViewPDFBills_Deny = "Cross_ViewPDFBills_Deny";

            public const string Cross_SendPDFBillsViaEmail_Deny = "Cross_SendPDFBillsViaEmail_Deny";

            public const string Cross_InstalmentRequest_Deny = "Cross_InstalmentRequest_Deny";

            public const string Cross_SendReminderButton_Deny = "Cross_SendReminderButton_Deny";

            public const string Cross_ArrearExemptionButton_Deny = "Cross_ArrearExemptionButton_Deny";

            public const string Cross_BillAdjustments_Deny = "Cross_BillAdjustments_Deny";

            public const string Cross_TicketInsert_Deny = "Cross_TicketInsert_Deny";

            public const string Cross_RequestCustomDiscount_Deny = "Cross_RequestCustomDiscount_Deny";

            public const string Cross_SalesInvoices_Deny = "Cross_SalesInvoices_Deny";

            public const string Cross_CheckPrivacyPermissions_Deny = "Cross_CheckPrivacyPermissions_Deny";

            /// <summary>
            /// The only constant ending in _Allow. It appears among a run of _Deny constants.
            /// </summary>
            public const string Cross_ValidationOfRequest_Allow = "Cross_ValidationOfRequest_Allow";

            public const string Cross_CustomerSearchInMainMenu_Show = "Cross_CustomerSearchInMainMenu_Show";

            public const string Cross_GasRequestTypeOnSecondCall_Available = "Cross_GasRequestTypeOnSecondCall_Available";

            public const string Cross_PowerRequestTypeOnVO_Available = "Cross_PowerRequestTypeOnVO_Available";

            public const string Cross_GasRequestTypeOnVO_Available = "Cross_GasRequestTypeOnVO_Available";

            public const string Cross_RegistryFilterViaISTATCodes_Enabled = "Cross_RegistryFilterViaISTATCodes_Enabled";

            public const string Cross_RegistryFilterViaSubjectType_Enabled = "Cross_RegistryFilterViaSubjectType_Enabled";

            /// <summary>
            /// For user code type, and for billing frequency just below, there is both an _Enabled
            /// and a _Disabled constant. These are two separate policy strings; neither is derived
            /// from the other.
            /// </summary>
            public const string Cross_RegistryFilterViaUserCodeType_Enabled = "Cross_RegistryFilterViaUserCodeType_Enabled";

            public const string Cross_RegistryFilterViaUserCodeType_Disabled = "Cross_RegistryFilterViaUserCodeType_Disabled";

            public const string Cross_RegistryFilterViaBillingFrequencyCode_Enabled = "Cross_RegistryFilterViaBillingFrequencyCode_Enabled";

            public const string Cross_RegistryFilterViaBillingFrequencyCode_Disabled = "Cross_RegistryFilterViaBillingFrequencyCode_Disabled";

            public const string Cross_FilterTypesOfManageableEERequests_Enabled = "Cross_FilterTypesOfManageableEERequests_Enabled";

            public const string Cross_FilterTypesOfManageableGASRequests_Enabled = "Cross_FilterTypesOfManageableGASRequests_Enabled";

            public const string Cross_TypesOfEERequestsToValidate_Enabled = "Cross_TypesOfEERequestsToValidate_Enabled";

            public const string Cross_TypesOfGASRequestsToValidate_Enabled = "Cross_TypesOfGASRequestsToValidate_Enabled";

            public const string Cross_TypesOfSendingOfContractualDocumentation_Enabled = "Cross_TypesOfSendingOfContractualDocumentation_Enabled";

            public const string Cross_RequestValidationOnContractualDataEdit_Enabled = "Cross_RequestValidationOnContractualDataEdit_Enabled";

            public const string Cross_SurveySending_Enabled = "Cross_SurveySending_Enabled";

            public const string Cross_BlockPayments_Enabled = "Cross_BlockPayments_Enabled";

            public const string Cross_DocumentationSending_Enabled = "Cross_DocumentationSending_Enabled";

            public const string Cross_QuickSelfReading_Enabled = "Cross_QuickSelfReading_Enabled";

            public const string Cross_InvoiceConsumptionPayment_Show = "Cross_InvoiceConsumptionPayment_Show";

            public const string Cross_SalesNetwork_Administrator_Enabled = "Cross_SalesNetwork_Administrator_Enabled";

            public const string Cross_SelectAutoReadingType_Show = "Cross_SelectAutoReadingType_Show";

            public const string Page_Common_QuoteManagement_Read = "Page_Common_QuoteManagement_Read";

            public const string Page_GasUploadGenericFile_Read = "Page_GasUploadGenericFile_Read";

            public const string Page_FeaBillingManagement_Read = "Page_FeaBillingManagement_Read";

            public const string Page_RDOSupplySetup_Read = "Page_RDOSupplySetup_Read";

            public const string Page_RDOSalesManagement_Read = "Page_RDOSalesManagement_Read";

            public const string Page_RDOOfferList_Read = "Page_RDOOfferList_Read";

            public const string Page_RDOOfferEditor_Read = "Page_RDOOfferEditor_Read";

            public const string Page_RDOSalesManagementSection_Read = "Page_RDOSalesManagementSection_Read";

            public const string Page_RDOSellerManagementSection_Read = "Page_RDOSellerManagementSection_Read";

            public const string Page_RDOConsumptionPackageManager_Read = "Page_RDOConsumptionPackageManager_Read";

            public const string Page_ContractualChanges_Read = "Page_ContractualChanges_Read";

            public const string Page_DistributionPricesGas_Read = "Page_DistributionPricesGas_Read";

            /// <summary>
            /// Ends in "Enabled" with no underscore before it. Splitting on "_" gives
            /// DropPointPaymentEnabled as a single token.
            /// </summary>
            public const string Page_DropPointPaymentEnabled = "Page_DropPointPaymentEnabled";

            public const string Page_SendingExcelInvoiceTemplate_Read = "Page_SendingExcelInvoiceTemplate_Read";

            public const string Page_AonRequestList_Read = "Page_AonRequestList_Read";

            public const string Page_OperationalGuide_Read = "Page_OperationalGuide_Read";

            public const string Page_IndirectNetworkContractManagement_Read = "Page_IndirectNetworkContractManagement_Read";

            public const string Page_IndirectNetworkContractSw1_Read = "Page_IndirectNetworkContractSw1_Read";

            public const string Page_IndirectNetworkContractSwg1_Read = "Page_IndirectNetworkContractSwg1_Read";

            public const string Page_IndirectNetworkContractD01Power_Read = "Page_IndirectNetworkContractD01Power_Read";

            public const string Page_IndirectNetworkContractD01Gas_Read = "Page_IndirectNetworkContractD01Gas_Read";

            public const string Page_BoilerMaintenanceServiceContract_Read = "Page_BoilerMaintenanceServiceContract_Read";

            public const string Page_IndexPanelPerseo_Read = "Page_IndexPanelPerseo_Read";

            public const string Page_WorkInvoices_Read = "Page_WorkInvoices_Read";

            public const string Page_CustomerDataValidation_Read = "Page_CustomerDataValidation_Read";

            public const string Page_Ledgers_Read = "Page_Ledgers_Read";

            public const string Page_OffertsSummaryConsultation_Read = "Page_OffertsSummaryConsultation_Read";

            public const string Page_OperationalGuideTutorialAndFaq_Read = "Page_OperationalGuideTutorialAndFaq_Read";

            public const string Page_DocumentationSendingCallCenter_Read = "Page_DocumentationSendingCallCenter_Read";

            /// <summary>
            /// Same no-underscore "Enabled" ending as the drop point policy. The legal invoice
            /// payment policy below follows the same pattern.
            /// </summary>
            public const string Page_BoilerMaintenanceServiceEnabled = "Page_BoilerMaintenanceServiceEnabled";

            public const string Page_LegalInvoicePaymentEnabled = "Page_LegalInvoicePaymentEnabled";

            public const string Page_ProductsInvoices_Read = "Page_ProductsInvoices_Read";

            public const string Page_ProductsInvoicesHistory_Read = "Page_ProductsInvoicesHistory_Read";

            public const string Page_FreebiesManagement_Read = "Page_FreebiesManagement_Read";

            public const string Page_EnergyDataConfiguration_Read = "Page_EnergyDataConfiguration_Read";

            public const string Page_EnergyDataConsultation_Read = "Page_EnergyDataConsultation_Read";

            public const string Page_ContractualChangesArchive_Read = "Page_ContractualChangesArchive_Read";

            public const string Page_ContractualChangesCallCenter_Read = "Page_ContractualChangesCallCenter_Read";

            public const string Page_ReportQVD_Read = "Page_ReportQVD_Read";

            public const string Page_OffersReport_Read = "Page_OffersReport_Read";

            public const string Page_ReportReadings_Read = "Page_ReportReadings_Read";

            public const string Page_RenovationManager_Read = "Page_RenovationManager_Read";

            public const string Page_DataOffersExtraction_Read = "Page_DataOffersExtraction_Read";

            /// <summary>
            /// The identifier is spelled OriginAdv, but the stored string has "ADV" in capitals.
            /// Ordinal comparisons, the default for string equality, must therefore use the value
            /// and not a string built from the identifier.
            /// </summary>
            public const string Page_OriginAdv_Read = "Page_OriginADV_Read";

            public const string Page_InstallmentsRevocation_Read = "Page_InstallmentsRevocation_Read";

            public const string Page_ContractRecapCallCenter_Read = "Page_ContractRecapCallCenter_Read";

            public const string Page_RatesReport_Read = "Page_RatesReport_Read";

            public const string Page_ServiceRequestImporter_Read = "Page_ServiceRequestImporter_Read";

            public const string Page_ServiceRequestSetupExpenses_Read = "Page_ServiceRequestSetupExpenses_Read";

            public const string Page_MissingPaperContractsManager_Read = "Page_MissingPaperContractsManager_Read";

            public const string Page_ManageREMICabin_Read = "Page_ManageREMICabin_Read";

            public const string Page_CreditCollectionCommunicator_Read = "Page_CreditCollectionCommunicator_Read";

            public const string Page_CreditCollectionCommunicatorTemplateEditor_Read = "Page_CreditCollectionCommunicatorTemplateEditor_Read";

            public const string Page_CreditCollectionCommunicatorTemplateHistory_Read = "Page_CreditCollectionCommunicatorTemplateHistory_Read";

            public const string Page_CreditCollectionCommunicatorSender_Read = "Page_CreditCollectionCommunicatorSender_Read";

            public const string Page_NewsAndDocsManagement_Read = "Page_NewsAndDocsManagement_Read";

            public const string Page_ProductList_Read = "Page_ProductList_Read";

            public const string Page_TributeProductList_Read = "Page_TributeProductList_Read";

            public const string Page_RidRevocation_Read = "Page_RidRevocation_Read";

            public const string Page_MeteDataReading_Read = "Page_MeteDataReading_Read";

            public const string Page_CommissionConfiguration_Read = "Page_CommissionConfiguration_Read";

            public const string Page_CommissionAgentConfiguration_Read = "Page_CommissionAgentConfiguration_Read";

            public const string Page_CommissionCalculator_Read = "Page_CommissionCalculator_Read";

            public const string Page_SupplyRenewReport_Read = "Page_SupplyRenewReport_Read";

            public const string Page_PrivacyReports_Read = "Page_PrivacyReports_Read";

            public const string Page_IncidentManagement_Read = "Page_IncidentManagement_Read";

            public const string Page_DownloadBills_Read = "Page_DownloadBills_Read";

            public const string Page_GeneralSettings_Read = "Page_GeneralSettings_Read";

            public const string Page_CMORDataReporting_Read = "Page_CMORDataReporting_Read";

            public const string Page_UploadFileFEA_Read = "Page_UploadFileFEA_Read";

            public const string Page_FreePODManagement_Read = "Page_FreePODManagement_Read";

            public const string Page_ManageParametersWebContract_Read = "Page_ManageParametersWebContract_Read";

            public const string Page_RegisteredReminder_Read = "Page_RegisteredReminder_Read";

            public const string Page_ServiceRequestSetupExpensesStep_Read = "Page_ServiceRequestSetupExpensesStep_Read";

            public const string Page_ReportUTF_Read = "Page_ReportUTF_Read";

            /// <summary>
            /// The identifier says Fea, but the stored string has "FEA" in capitals. As with the
            /// origin policy, only the value is matched.
            /// </summary>
            public const string Page_FeaDocumentManagement_Read = "Page_FEADocumentManagement_Read";

            public const string Page_ReportOfferPricing_Read = "Page_ReportOfferPricing_Read";

            public const string Page_ContractStatusChange_Read = "Page_ContractStatusChange_Read";

            public const string Page_RemiAddressDistributor_Read = "Page_RemiAddressDistributor_Read";

            public const string Page_ResendRequest_Read = "Page_ResendRequest_Read";

            public const string Page_ReportOnlineQuestionnaire_Read = "Page_ReportOnlineQuestionnaire_Read";

            public const string Page_ContentManager_Read = "Page_ContentManager_Read";

            public const string Page_REMIRequests_Read = "Page_REMIRequests_Read";

            public const string Page_ContractualChangesApproval_Read = "Page_ContractualChangesApproval_Read";

            public const string Page_UnresolvedCodesSepa_Read = "Page_UnresolvedCodesSepa_Read";

            public const string Page_PrintBookNewspaper_Read = "Page_PrintBookNewspaper_Read";

            public const string Page_GasNegativeOutcomeActivationSII_Read = "Page_GasNegativeOutcomeActivationSII_Read";

            public const string Page_SW2Gas_Read = "Page_SW2Gas_Read";

            public const string Page_FreePDRManagement_Read = "Page_FreePDRManagement_Read";

            public const string Page_VatSettlement_Read = "Page_VatSettlement_Read";

            public const string Page_OfferTemplateManager_Read = "Page_OfferTemplateManager_Read";

            public const string Page_ReportVATLiquidation_Read = "Page_ReportVATLiquidation_Read";

            public const string Page_FixedAmountConfiguration_Read = "Page_FixedAmountConfiguration_Read";

            public const string Page_CommissionDetails_Read = "Page_CommissionDetails_Read";

            public const string Page_GEIOutcomes_Read = "Page_GEIOutcomes_Read";

            /// <summary>
            /// Returns a new List&lt;string&gt; each time it is called, built with a collection
            /// initializer. A caller may therefore add, remove or sort entries without affecting
            /// later calls or the constants. The entries come in their own order:
            /// Page_OriginAdv_Read is first, and Page_SW2EE_Read, though declared first, is near
            /// the end. Code should not rely on index positions. A constant added to the class
            /// shows up here only if it is also added to this initializer.
            /// </summary>
            public static List<string> GetAllPolicies()
            {
                // Each entry is a reference to a constant above, not a literal. Renaming a
                // constant updates this list, while changing its value changes the string
                // returned.
                return new List<string>
                { Page_OriginAdv_Read,
                 Page_Targets_Read,
                 Page_Wallet_Read,
                 Component_ConfigOffices_RemoveUserFromOffice,
                 Component_SearchCustomer_SearchCustomer,
                 Page_IndexPanel_Read,
                 Page_IndexPanelDetail_Read,
                 Page_SearchServices_Read,
                 Page_SiteInspection_Read,
                 Page_SiteInspection_InspectionButtonRead,
                 Page_NonSendableServices_Read,
                 Page_ServiceContract_Read,
                 Page_ServiceAccounting_Read,
                 Page_ServiceDetail_Read,
                 Page_Inspection_Read,
                 Page_Installation_Read,
                 Page_Index_PartnerServiceList_Read,
                 Cross_SharePointButton_Show,
                 Page_Config_MenuRead,
                 Page_Config_CompanyRead,
                 Page_Config_CompanyHierarchyRead,
                 Page_Desk_SWG1,
                 Cross_BlockSwitchStartingDateModification,
                 Page_ReservedAreaNotifications_Read,
                 Page_ServiceRequest_Read,
                 Page_IndexPanelConfigurator_Read,
                 Page_Tariff_Talvevik,
                 Page_Banners_ReservedAreaBanners_Read,
                 Page_Notifications_ReservedAreaNotifications_Read,
                 Cross_PowerRequestTypeOnSecondCall_Available,
                 Cross_RegistryFilterViaAgentCodes_Available,
                 Cross_RedeliveryPoint_Hide,
                 Cross_EditCustomerContactDetailsStep_Hide,
                 Cross_UseFirstNameLastNameInCustomerFilter_Deny,
                 Cross_UseBusinessNameInCustomerFilter_Deny,
                 Cross_UsePlaceInCustomerFilter_Deny,
                 Page_BandOfferPoolTariff_Read,
                 Page_BandOfferPoolCustomer_Read,
                 Page_BandOfferPoolContract_Read,
                 Page_BandOfferPoolHistoryFixing_Read,
                 Page_BandOfferPoolPriceHistory_Read,
                 Page_BandOfferPool_Read,
                 Page_BandOfferPoolBatch_Read,
                 Page_CustomerSheetDocumentSending_Read,
                 Page_CustomerSheet_Read,
                 Page_ServiceRequestsSummary_Read,
                 Page_Common_ReadingsHistory_Read,
                 Page_Common_RemiCabinConsultation_Read,
                 Page_ReservedAreaProfilesManagement_Read,
                 Page_AccountingData_Read,
                 Page_AppointmentsGei_Read,
                 Page_FreePods_Read,
                 Page_OffersOverview_Read,
                 Page_AdjustmentsArchive_Read,
                 Cross_BlockRemiCabinOpenRequest,
                 Page_PagoPaConfigurator_Read,
                 Page_SupplyTernaBillingManagement_Read,
                 Page_SupplyOTCBillingManagement_Read,
                 Page_SupplyTSOBillingManagement_Read,
                 Page_SupplyGMEBillingManagement_Read,
                 Page_SupplySetup_Read,
                 Cross_RequestForAccessToRowingCabins_Deny,
                 Cross_RequestToOpenNewSupplyMunicipality_Deny,
                 Cross_ExcelExport_Deny,
                 Cross_ViewPDFBills_Deny,
                 Cross_SendPDFBillsViaEmail_Deny,
                 Cross_InstalmentRequest_Deny,
                 Cross_BillAdjustments_Deny,
                 Cross_TicketInsert_Deny,
                 Cross_RequestCustomDiscount_Deny,
                 Cross_SalesInvoices_Deny,
                 Cross_CheckPrivacyPermissions_Deny,
                 Cross_ValidationOfRequest_Allow,
                 Cross_CustomerSearchInMainMenu_Show,
                 Cross_GasRequestTypeOnSecondCall_Available,
                 Cross_PowerRequestTypeOnVO_Available,
                 Cross_GasRequestTypeOnVO_Available,
                 Cross_RegistryFilterViaISTATCodes_Enabled,
                 Cross_RegistryFilterViaSubjectType_Enabled,
                 Cross_RegistryFilterViaUserCodeType_Enabled,
                 Cross_RegistryFilterViaUserCodeType_Disabled,
                 Cross_RegistryFilterViaBillingFrequencyCode_Enabled,
                 Cross_RegistryFilterViaBillingFrequencyCode_Disabled,
                 Cross_FilterTypesOfManageableEERequests_Enabled,
                 Cross_FilterTypesOfManageableGASRequests_Enabled,
                 Cross_TypesOfEERequestsToValidate_Enabled,
                 Cross_TypesOfGASRequestsToValidate_Enabled,
                 Cross_TypesOfSendingOfContractualDocumentation_Enabled,
                 Cross_RequestValidationOnContractualDataEdit_Enabled,
                 Cross_SurveySending_Enabled,
                 Cross_BlockPayments_Enabled,
                 Cross_DocumentationSending_Enabled,
                 Cross_QuickSelfReading_Enabled,
                 Page_GasUploadGenericFile_Read,
                 Page_FeaBillingManagement_Read,
                 Page_RDOSupplySetup_Read,
                 Page_RDOSalesManagement_Read,
                 Page_RDOOfferList_Read,
                 Page_RDOOfferEditor_Read,
                 Page_RDOSalesManagementSection_Read,
                 Page_RDOSellerManagementSection_Read,
                 Page_RDOConsumptionPackageManager_Read,
                 Page_ContractualChanges_Read,
                 Page_DistributionPricesGas_Read,
                 Page_DropPointPaymentEnabled,
                 Page_SendingExcelInvoiceTemplate_Read,
                 Page_AonRequestList_Read,
                 Page_OperationalGuide_Read,
                 Page_IndirectNetworkContractManagement_Read,
                 Page_IndirectNetworkContractSw1_Read,
                 Page_IndirectNetworkContractSwg1_Read,
                 Page_IndirectNetworkContractD01Power_Read,
                 Page_IndirectNetworkContractD01Gas_Read,
                 Page_BoilerMaintenanceServiceContract_Read,
                 Page_IndexPanelPerseo_Read,
                 Page_OffertsSummaryConsultation_Read,
                 Page_OperationalGuideTutorialAndFaq_Read,
                 Page_DocumentationSendingCallCenter_Read,
                 Page_BoilerMaintenanceServiceEnabled,
                 Page_LegalInvoicePaymentEnabled,
                 Page_ProductsInvoices_Read,
                 Page_ProductsInvoicesHistory_Read,
                 Page_EnergyDataConfiguration_Read,
                 Page_EnergyDataConsultation_Read,
                 Page_ContractualChangesArchive_Read,
                 Page_ContractualChangesCallCenter_Read,
                 Page_ReportQVD_Read,
                 Page_OffersReport_Read,
                 Page_ContractRecapCallCenter_Read,
                 Page_RatesReport_Read,
                 Page_ManageREMICabin_Read,
                 Page_NewsAndDocsManagement_Read,
                 Page_ProductList_Read,
                 Page_TributeProductList_Read,
                 Page_RidRevocation_Read,
                 Page_MeteDataReading_Read,
                 Page_PrivacyReports_Read,
                 Page_IncidentManagement_Read,
                 Page_DownloadBills_Read,
                 Page_GeneralSettings_Read,
                 Page_CMORDataReporting_Read,
                 Page_UploadFileFEA_Read,
                 Page_ManageParametersWebContract_Read,
                 Page_RegisteredReminder_Read,
                 Page_ServiceRequestSetupExpensesStep_Read,
                 Page_ReportUTF_Read,
                 Page_FeaDocumentManagement_Read,
                 Page_ReportOfferPricing_Read,
                 Page_ContractStatusChange_Read,
                 Page_RemiAddressDistributor_Read,
                 Page_ResendRequest_Read,
                 Page_REMIRequests_Read,
                 Page_ContractualChangesApproval_Read,
                 Page_PrintBookNewspaper_Read,
                 Page_GasNegativeOutcomeActivationSII_Read,
                 Page_FreePDRManagement_Read,
                 Page_VatSettlement_Read,
                 Page_OfferTemplateManager_Read,
                 Page_FixedAmountConfiguration_Read,
                 Page_ReportVATLiquidation_Read,
                 Page_SW2EE_Read,
                 Page_Common_AutoReading_Read,
                 Page_GasProvinceConfig_Read,
                 Page_FreePDR_Read,
                 Page_ImportBankTransfersAdvantages_Read,
                 Page_InvoiceConsumptionPayment_Read,
                 Cross_SendReminderButton_Deny,
                 Cross_ArrearExemptionButton_Deny,
                 Cross_InvoiceConsumptionPayment_Show,
                 Cross_SalesNetwork_Administrator_Enabled,
                 Cross_SelectAutoReadingType_Show,
                 Page_Common_QuoteManagement_Read,
                 Page_WorkInvoices_Read,
                 Page_CustomerDataValidation_Read,
                 Page_Ledgers_Read,
                 Page_FreebiesManagement_Read,
                 Page_ReportReadings_Read,
                 Page_RenovationManager_Read,
                 Page_DataOffersExtraction_Read,
                 Page_InstallmentsRevocation_Read,
                 Page_ServiceRequestImporter_Read,
                 Page_ServiceRequestSetupExpenses_Read,
                 Page_MissingPaperContractsManager_Read,
                 Page_CreditCollectionCommunicator_Read,
                 Page_CreditCollectionCommunicatorTemplateEditor_Read,
                 Page_CreditCollectionCommunicatorTemplateHistory_Read,
                 Page_CreditCollectionCommunicatorSender_Read,
                 Page_CommissionConfiguration_Read,
                 Page_CommissionAgentConfiguration_Read,
                 Page_CommissionCalculator_Read,
                 Page_SupplyRenewReport_Read,
                 Page_FreePODManagement_Read,
                 Page_ReportOnlineQuestionnaire_Read,
                 Page_ContentManager_Read,
                 Page_UnresolvedCodesSepa_Read,
                 Page_SW2Gas_Read,
                 Page_CommissionDetails_Read,
                 Page_GEIOutcomes_Read
                };
            }
        }
        /// <summary>
        /// Values 0 to 3. The zero member is a placeholder with empty display text.
        /// </summary>
        public enum AccessibilityTypeEnum
        {
            /// <summary>
            /// Zero is what default(AccessibilityTypeEnum) and any unset field of this type hold. A
            /// UI that shows the Display name renders it as empty text rather than as one of the
            /// three real states.
            /// </summary>
            [Display(Name = "")]
            _Blank_ = 0,
            [Display(Name = "ACCESSIBILE")]
            Accessible = 1,
            [Display(Name = "NON ACCESSIBILE")]
            NotAccessible = 2,
            [Display(Name = "PARZIALMENTE ACCESSIBILE")]
            PartiallyAccessible = 3
        }
        /// <summary>
        /// Carries no attributes, so ToString returns the bare member name, for example
        /// "SubscribedByCustomer". Values run 0 to 8 in declaration order. Undefined (0) is the
        /// default, and there are two cancelled states: Cancelled (7) and CancelledBeforeActivation
        /// (8).
        /// </summary>
        public enum ActivationStatusEnum
        {
            Undefined = 0,
            Proposal = 1,
            SubscribedByCustomer = 2,
            PendingApproval = 3,
            RequestSentToSupplier = 4,
            RefusedBySupplier = 5,
            Activated = 6,
            Cancelled = 7,
            CancelledBeforeActivation = 8
        }
        /// <summary>
        /// Pending is 0, so a queue item whose status was never set reads as Pending. Cancelled is
        /// the highest value (4), above Failed (3).
        /// </summary>
        public enum AgentQueueStatusEnum
        {
            [Display(Name = "In attesa di essere elaborato da un agent")]
            Pending = 0,
            [Display(Name = "In elaborazione")]
            Processing = 1,
            [Display(Name = "Completato con successo")]
            Completed = 2,
            [Display(Name = "Elaborazione fallita")]
            Failed = 3,
            [Display(Name = "Elaborazione annullata")]
            Cancelled = 4
        }
        /// <summary>
        /// Numbered from 1, so the default value 0 names no member. Enum.IsDefined returns false
        /// for it, and ToString yields "0".
        /// </summary>
        public enum AppBannerPositionEnum
        {
            [Display(Name = "TOP")]
            Top = 1,
            [Display(Name = "BOTTOM")]
            Bottom = 2
        }
        /// <summary>
        /// Values 1 to 8 with Italian page labels. As with the banner position, 0 is not a member.
        /// </summary>
        public enum AppInternalLinkEnum
        {
            [Display(Name = "BOLLETTE")]
            BillsPage = 1,
            [Display(Name = "CONSUMI")]
            ConsumptionsPage = 2,
            [Display(Name = "GRAFICI")]
            GraphsPage = 3,
            [Display(Name = "NEGOZI")]
            ShopsPage = 4,
            [Display(Name = "PROFILO")]
            ProfilePage = 5,
            [Display(Name = "SUPPORTO")]
            SupportPage = 6,
            [Display(Name = "FORNITURA")]
            ContractPage = 7,
            [Display(Name = "LOYALTY")]
            LoyaltyPage = 8
        }
        /// <summary>
        /// Eighteen members, 0 to 17, without attributes, so ToString returns the exact identifier.
        /// They form three runs of six that differ only in the segment after MUBI. Within each run,
        /// the fifth segment cycles through the same six tokens. For example, 13 is the second
        /// entry (PUNH) of the third run.
        /// </summary>
        public enum BillIntegrationProfileNameEnum
        {
            S_LORLEVEX_FT_MUBI_ALL_ALL_MONTH_PRFL = 0,
            S_LORLEVEX_FT_MUBI_ALL_PUNH_MONTH_PRFL = 1,
            S_LORLEVEX_FT_MUBI_ALL_PUNMM_MONTH_PRFL = 2,
            S_LORLEVEX_FT_MUBI_ALL_PUNMF_MONTH_PRFL = 3,
            S_LORLEVEX_FT_MUBI_ALL_PUNMF23_MONTH_PRFL = 4,
            S_LORLEVEX_FT_MUBI_ALL_FIX_MONTH_PRFL = 5,
            S_LORLEVEX_FT_MUBI_A2A_ALL_MONTH_PRFL = 6,
            S_LORLEVEX_FT_MUBI_A2A_PUNH_MONTH_PRFL = 7,
            S_LORLEVEX_FT_MUBI_A2A_PUNMM_MONTH_PRFL = 8,
            S_LORLEVEX_FT_MUBI_A2A_PUNMF_MONTH_PRFL = 9,
            S_LORLEVEX_FT_MUBI_A2A_PUNMF23_MONTH_PRFL = 10,
            S_LORLEVEX_FT_MUBI_A2A_FIX_MONTH_PRFL = 11,
            S_LORLEVEX_FT_MUBI_LORLEVEX_ALL_MONTH_PRFL = 12,
            S_LORLEVEX_FT_MUBI_LORLEVEX_PUNH_MONTH_PRFL = 13,
            S_LORLEVEX_FT_MUBI_LORLEVEX_PUNMM_MONTH_PRFL = 14,
            S_LORLEVEX_FT_MUBI_LORLEVEX_PUNMF_MONTH_PRFL = 15,
            S_LORLEVEX_FT_MUBI_LORLEVEX_PUNMF23_MONTH_PRFL = 16,
            S_LORLEVEX_FT_MUBI_LORLEVEX_FIX_MONTH_PRFL = 17
        }
        /// <summary>
        /// Customer is 0 and therefore the default, so an unset blacklist type reads as a customer
        /// entry.
        /// </summary>
        public enum BlackListTypeEnum
        {
            [Display(Name = "CLIENTE")]
            Customer = 0,
            [Display(Name = "POD")]
            Pod = 1
        }
        /// <summary>
        /// Luce is 1 and Gas is 2, the same numbers as in ServiceTypesEnum. So
        /// (ServiceTypesEnum)(int)BusinessTypeEnum.Gas gives ServiceTypesEnum.Gas. Undefined (0)
        /// has no counterpart there.
        /// </summary>
        public enum BusinessTypeEnum
        {
            Undefined = 0,
            Luce = 1,
            Gas = 2
        }
        /// <summary>
        /// Shares values 0, 1, 2 and 5 with CausalCodeSM2Enum, with the same names and display
        /// text, but differs from 3 upward. Casting by number between the two changes meaning. For
        /// example, CancelledByRevocation (7) cast to CausalCodeSM2Enum becomes Other.
        /// </summary>
        public enum CausalCodeSM1Enum
        {
            [Display(Name = "")]
            _Blank_ = 0,
            [Display(Name = "FORZA MAGGIORE")]
            ForceMajeure = 1,
            [Display(Name = "OPPOSIZIONE CLIENTI FINALI E/O TERZI")]
            OppositionCustomers = 2,
            [Display(Name = "MISURATORE INACCESSIBILE")]
            InaccessibleMeter = 3,
            [Display(Name = "PDR RILEVATO IN LOCO NON DISALIMENTABILE")]
            NonDePowerablePdr = 4,
            [Display(Name = "OPPOSIZIONE CLIENTE FINALE CON ASSERITO PAGAMENTO")]
            Payment = 5,
            [Display(Name = "SUPERO CSS")]
            OvercomingCss = 6,
            [Display(Name = "ANNULLATA PER ACCETTAZIONE REVOCA")]
            CancelledByRevocation = 7,
            /// <summary>
            /// Other is 8 here but 7 in CausalCodeSM2Enum. Code that handles "other" for both enums
            /// must test each value separately.
            /// </summary>
            [Display(Name = "ALTRO")]
            Other = 8
        }
        /// <summary>
        /// The counterpart of CausalCodeSM1Enum, with seven real reasons instead of eight. Its 3, 4
        /// and 6 carry different reasons from the same numbers in that enum.
        /// </summary>
        public enum CausalCodeSM2Enum
        {
            [Display(Name = "")]
            _Blank_ = 0,
            [Display(Name = "FORZA MAGGIORE")]
            ForceMajeure = 1,
            [Display(Name = "OPPOSIZIONE CLIENTI FINALI E/O TERZI")]
            OppositionCustomers = 2,
            [Display(Name = "NON FATTIBILITA TECNICA DELL'INTERVENTO RILEVATA A POSTERIORI")]
            TechnicalInfeasibility = 3,
            [Display(Name = "PRESENZA ATTI AUTORITA PUBBLICA")]
            PublicAuthorityActs = 4,
            [Display(Name = "OPPOSIZIONE CLIENTE FINALE CON ASSERITO PAGAMENTO")]
            Payment = 5,
            [Display(Name = "SUPER CIS")]
            OvercomingCis = 6,
            [Display(Name = "ALTRO")]
            Other = 7
        }
        /// <summary>
        /// Values 1 to 4. The two "RICHIESTA" entries (3 and 4) are separate members from the plain
        /// download and upload (1 and 2), not aliases of them.
        /// </summary>
        public enum CityRemiRequestLastOperationEnum
        {
            [Display(Name = "DOWNLOAD")]
            Download = 1,
            [Display(Name = "UPLOAD")]
            Upload = 2,
            [Display(Name = "DOWNLOAD RICHIESTA")]
            DownloadRequest = 3,
            [Display(Name = "UPLOAD RICHIESTA")]
            UploadRequest = 4
        }
        /// <summary>
        /// Values 1 to 5. There is no zero member, so default(CityRemiRequestStatusEnum) matches
        /// none of the statuses.
        /// </summary>
        public enum CityRemiRequestStatusEnum
        {
            [Display(Name = "NUOVA")]
            New = 1,
            [Display(Name = "APPROVATA")]
            Approved = 2,
            [Display(Name = "RIFIUTATA")]
            Refused = 3,
            [Display(Name = "ERRATA")]
            Wrong = 4,
            [Display(Name = "ESEGUITA")]
            Executed = 5
        }
        /// <summary>
        /// Values 0 to 5, with SingleUtility as the default. SingleProduct also exists in
        /// CommissionAppliedOnTypeEnum, but as 6 there.
        /// </summary>
        public enum CommissionApplicationTypeEnum
        {
            [Display(Name = "Singola Utenza")]
            SingleUtility = 0,
            [Display(Name = "Gruppo Utenze")]
            UtilityGroup = 1,
            [Display(Name = "Singola Fattura")]
            SingleInvoice = 2,
            [Display(Name = "Singolo Prodotto")]
            SingleProduct = 3,
            [Display(Name = "Servizio CRM")]
            CrmService = 4,
            [Display(Name = "Singola Richiesta")]
            SingleRequest = 5
        }
        /// <summary>
        /// Values 0 to 3 have the same names and numbers as in CommissionStagingTypeEnum, so
        /// casting between the two preserves them. From 4 on they diverge: 4 is InvoiceConsumption
        /// here but InvoicedConsumption there, and ServiceStatus is 11 here but 9 there.
        /// </summary>
        public enum CommissionAppliedOnTypeEnum
        {
            [Display(Name = "Scaglione Utenze")]
            UtilityTier = 0,
            [Display(Name = "Scaglione Consumi")]
            ConsumptionTier = 1,
            [Display(Name = "Numero Utenze")]
            NumberOfUtilities = 2,
            [Display(Name = "Consumo Anno")]
            AnnualConsumption = 3,
            [Display(Name = "Consumo Fattura")]
            InvoiceConsumption = 4,
            [Display(Name = "Importo Fattura")]
            InvoiceAmount = 5,
            [Display(Name = "Singolo Prodotto")]
            SingleProduct = 6,
            [Display(Name = "Richiesta Email")]
            EmailRequest = 7,
            [Display(Name = "Richiesta SEPA")]
            SepaRequest = 8,
            [Display(Name = "Componente Base")]
            BaseComponent = 9,
            [Display(Name = "Sconti Richiesta")]
            RequestDiscounts = 10,
            /// <summary>
            /// ServiceStatus is 11 here, 9 in CommissionEvaluatedInTypeEnum and 9 in
            /// CommissionStagingTypeEnum. Converting by name, for example Enum.Parse with the
            /// member name, keeps the meaning. Converting by number does not: 11 in the staging
            /// enum is undefined.
            /// </summary>
            [Display(Name = "Stato Servizio")]
            ServiceStatus = 11
        }
        /// <summary>
        /// Values 0 to 9, and SubscriptionDate (0) is the default. Both paid and unpaid invoice
        /// cases exist, as 4 and 6.
        /// </summary>
        public enum CommissionEvaluatedInTypeEnum
        {
            [Display(Name = "Data Sottoscrizione")]
            SubscriptionDate = 0,
            [Display(Name = "Data Attivazione")]
            ActivationDate = 1,
            [Display(Name = "Utenza Attiva")]
            ActiveUtility = 2,
            [Display(Name = "Anniversario Attivazione")]
            ActivationAnniversary = 3,
            [Display(Name = "Fattura Pagata")]
            InvoicePaid = 4,
            [Display(Name = "Contratto Errato")]
            ErroneousContract = 5,
            [Display(Name = "Fattura Non Pagata")]
            InvoiceUnpaid = 6,
            [Display(Name = "Utenza Chiusa")]
            UtilityClosed = 7,
            [Display(Name = "Data Vendita")]
            SaleDate = 8,
            [Display(Name = "Stato Servizio")]
            ServiceStatus = 9
        }
        /// <summary>
        /// Monthly is 0, so an unset frequency reads as monthly. EndOfPeriod (4) is the highest
        /// value.
        /// </summary>
        public enum CommissionSettlementFrequencyEnum
        {
            [Display(Name = "MENSILE")]
            Monthly = 0,
            [Display(Name = "TRIMESTRALE")]
            Quarterly = 1,
            [Display(Name = "SEMESTRALE")]
            HalfYearly = 2,
            [Display(Name = "ANNUALE")]
            Annual = 3,
            [Display(Name = "FINE PERIODO")]
            EndOfPeriod = 4
        }
        /// <summary>
        /// Values 0 to 10. NoStaging is 5, not 0, so the default value is UtilityTier rather than
        /// "no staging".
        /// </summary>
        public enum CommissionStagingTypeEnum
        {
            [Display(Name = "Scaglione Utenze")]
            UtilityTier = 0,
            [Display(Name = "Scaglione Consumi")]
            ConsumptionTier = 1,
            [Display(Name = "Numero Utenze")]
            NumberOfUtilities = 2,
            [Display(Name = "Consumo Anno")]
            AnnualConsumption = 3,
            [Display(Name = "Consumo Fatturato")]
            InvoicedConsumption = 4,
            [Display(Name = "Nessuno Scaglione")]
            NoStaging = 5,
            [Display(Name = "Numero Richieste")]
            NumberOfRequests = 6,
            [Display(Name = "Numero Mesi Attivi")]
            NumberOfActiveMonths = 7,
            [Display(Name = "Delta Utenze")]
            UtilityDelta = 8,
            [Display(Name = "Stato Servizio")]
            ServiceStatus = 9,
            [Display(Name = "Valore Unico")]
            SingleValue = 10
        }
        /// <summary>
        /// Price is 0 and so the default, followed by Amount (1) and Coefficient (2).
        /// </summary>
        public enum CommissionValueTypeEnum
        {
            [Display(Name = "Prezzo")]
            Price = 0,
            [Display(Name = "Importo")]
            Amount = 1,
            [Display(Name = "Coefficiente")]
            Coefficient = 2
        }
        /// <summary>
        /// No attributes. Automatic is 0 and therefore the default.
        /// </summary>
        public enum CompilationTypeEnum
        {
            Automatic = 0,
            Manual = 1
        }
        /// <summary>
        /// Values 0 to 7, with Contract as the default. TaxCode and IdentityDocument appear here in
        /// the reverse numeric order from CustomerDocumentTypeEnum.
        /// </summary>
        public enum ContractDocumentTypeEnum
        {
            [Display(Name = "CONTRATTO")]
            Contract = 0,
            [Display(Name = "CODICE FISCALE")]
            TaxCode = 1,
            [Display(Name = "DOCUMENTO DI IDENTITA'")]
            IdentityDocument = 2,
            [Display(Name = "BOLLETTA")]
            Bill = 3,
            [Display(Name = "DOCUMENTO DI IDENTITA' CLIENTE USCENTE")]
            OutgoingCustomerIdentityDocument = 4,
            [Display(Name = "DISALIMENTABILITA'")]
            Disalimentability = 5,
            [Display(Name = "SOLLEVAMENTO PERSONE")]
            PeopleLift = 6,
            [Display(Name = "DELEGA")]
            Delegate = 7
        }
        /// <summary>
        /// Only 1 and 2 are defined. A value of 0 is not a modification type.
        /// </summary>
        public enum ContractModificationTypeEnum
        {
            [Display(Name = "MODIFICA CONTRATTUALE")]
            ContractModification = 1,
            [Display(Name = "PASSAGGIO TUTELA LIBERO")]
            FreeMarketTransition = 2
        }
        /// <summary>
        /// Values 0 to 10. Combined cases such as TakeOverWithPose (4) and SwitchWithTransfer (10)
        /// are members of their own, not flag combinations of the simple ones, since the values are
        /// not powers of two.
        /// </summary>
        public enum ContractReservationTypeEnum
        {
            [Display(Name = "POSA")]
            Pose = 0,
            [Display(Name = "SUBENTRO")]
            TakeOver = 1,
            [Display(Name = "SWITCH")]
            Switch = 2,
            [Display(Name = "VOLTURA")]
            Transfer = 3,
            [Display(Name = "SUBENTRO CON POSA")]
            TakeOverWithPose = 4,
            [Display(Name = "ATTIVAZIONE")]
            Activation = 5,
            [Display(Name = "CONNESSIONE SENZA ATTIVAZIONE")]
            ConnectionWithoutActivation = 6,
            [Display(Name = "CONNESSIONE CON ATTIVAZIONE")]
            ConnectionWithActivation = 7,
            [Display(Name = "CONNESSIONE")]
            Connection = 8,
            [Display(Name = "CAMBIA PIANO")]
            ChangePlan = 9,
            [Display(Name = "SWITCH CON VOLTURA")]
            SwitchWithTransfer = 10
        }
        /// <summary>
        /// ToBeApproved is 0, so a change created without an explicit status reads as awaiting
        /// approval. ToBeCompleted is 3, after the approval outcomes.
        /// </summary>
        public enum ContractualChangesStatusEnum
        {
            [Display(Name = "DA APPROVARE")]
            ToBeApproved = 0,
            [Display(Name = "APPROVATO")]
            Approved = 1,
            [Display(Name = "NON APPROVATO")]
            NotApproved = 2,
            [Display(Name = "IN COMPILAZIONE")]
            ToBeCompleted = 3,
            [Display(Name = "ANNULLATO DA OPERATORE")]
            OperatorCanceled = 4
        }
        /// <summary>
        /// Manual (0) is the default.
        /// </summary>
        public enum CreditCollectionStatusEnum
        {
            [Display(Name = "MANUALE")]
            Manual = 0,
            [Display(Name = "SCHEDULATO")]
            Scheduled = 1,
            [Display(Name = "PUNTUALE")]
            Punctual = 2
        }
        /// <summary>
        /// IdentityDocument (0) and TaxCode (1) use the same numbers as DelegateDocumentTypeEnum,
        /// so casting between the two keeps those meanings. Value 2 exists only here.
        /// </summary>
        public enum CustomerDocumentTypeEnum
        {
            [Display(Name = "CARTA IDENTITA'")]
            IdentityDocument = 0,
            [Display(Name = "CODICE FISCALE")]
            TaxCode = 1,
            [Display(Name = "VISURA CAMERALE")]
            CadastralSurvey = 2
        }
        /// <summary>
        /// Numbered 1 to 3, so 0 is not a document side.
        /// </summary>
        public enum CustomerFeaDocumentTypeEnum
        {
            [Display(Name = "DOCUMENTO IDENTITA FRONTE")]
            IdentityDocumentFront = 1,
            [Display(Name = "DOCUMENTO IDENTITA RETRO")]
            IdentityDocumentBack = 2,
            [Display(Name = "FOTO CON DOCUMENTO")]
            SelfieWithDocument = 3
        }
        /// <summary>
        /// Has a single member with value 1. The default 0 does not name a database.
        /// </summary>
        public enum DatabaseEnum
        {
            MyGate_1 = 1
        }
        /// <summary>
        /// The zero member uses a lowercase _blank_ and empty display text, unlike the _Blank_
        /// spelling in some other enums. Values 1 to 7 are the reasons.
        /// </summary>
        public enum DeactivationReasonEnum
        {
            [Display(Name = "")]
            _blank_ = 0,
            [Display(Name = "TRASFERIMENTO")]
            Transfer = 1,
            [Display(Name = "TERMINE AFFITTO")]
            LeaseEnd = 2,
            [Display(Name = "CASA NON ABITATA")]
            UnoccupiedHouse = 3,
            [Display(Name = "PASSAGGIO A ELETTRICO")]
            ElectricConversion = 4,
            [Display(Name = "DECESSO INTESTATARIO")]
            OwnerDeath = 5,
            [Display(Name = "CESSATA ATTIVITÀ")]
            CeasedActivity = 6,
            [Display(Name = "ALTRO")]
            Other = 7
        }
        /// <summary>
        /// Has only the first two members of CustomerDocumentTypeEnum, with matching numbers.
        /// </summary>
        public enum DelegateDocumentTypeEnum
        {
            [Display(Name = "CARTA IDENTITA'")]
            IdentityDocument = 0,
            [Display(Name = "CODICE FISCALE")]
            TaxCode = 1
        }
        /// <summary>
        /// ContractOwner (0) is the default. Values 3 and 4 are two separate heir cases.
        /// </summary>
        public enum DelegateTitleEnum
        {
            [Display(Name = "TITOLARE FORNITURA")]
            ContractOwner = 0,
            [Display(Name = "DELEGATO")]
            Delegate = 1,
            [Display(Name = "LEGALE RAPPRESENTANTE")]
            LegalRepresentative = 2,
            [Display(Name = "UNICO E LEGITTIMO EREDE")]
            Heir = 3,
            [Display(Name = "LEGITTIMO EREDE CHE AGISCE IN RAPPRESENTANZA DI TUTTI I COEREDI")]
            HeirRepresentative = 4
        }
        /// <summary>
        /// Values skip 5: Standard through the 4 member, then 6 to 9. (DistributorTrackTypeEnum)5
        /// is not defined, and ToString returns "5". StandardXml (9) is a member of its own,
        /// separate from Standard (0).
        /// </summary>
        public enum DistributorTrackTypeEnum
        {
            [Display(Name = "STANDARD")]
            Standard = 0,
            [Display(Name = "LINEA DISTRIBUZIONE")]
            LineaDistribuzione = 1,
            [Display(Name = "DUE I RETE GAS")]
            DueIReteGas = 2,
            [Display(Name = "ENEL")]
            Enel = 3,
            [Display(Name = "PREALPI GAS")]
            PrealpiGas = 4,
            [Display(Name = "UNARETI")]
            UnaReti = 6,
            [Display(Name = "TERRANOVA")]
            Terranova = 7,
            [Display(Name = "ITALGAS")]
            Italgas = 8,
            [Display(Name = "STANDARD XML")]
            StandardXml = 9
        }
        /// <summary>
        /// Uses the same numbers as IndirectNetworkDocumentationSendingTypeEnum (0 blank, 1 post, 2
        /// email, 3 SMS). This one uses DisplayAttribute with mixed-case text, while that one uses
        /// DescriptionAttribute with upper-case text.
        /// </summary>
        public enum DocumentSendingType
        {
            [Display(Name = "")]
            _blank_ = 0,
            [Display(Name = "Posta")]
            PostOffice = 1,
            [Display(Name = "Email")]
            Email = 2,
            [Display(Name = "SMS")]
            Sms = 3
        }
        /// <summary>
        /// Runs Hourly 1, Daily 2, Monthly 3, which is the reverse of IndexPanelViewsEnum (Monthly
        /// 0, Daily 1, Hourly 2). Casting IndexPanelViewsEnum.Hourly (2) to this type therefore
        /// gives Daily. The default 0 is not a frequency here.
        /// </summary>
        public enum ETRMFrequencyEnum
        {
            [Display(Name = "ORARIA")]
            Hourly = 1,
            [Display(Name = "GIORNALIERA")]
            Daily = 2,
            [Display(Name = "MENSILE")]
            Monthly = 3
        }
        /// <summary>
        /// None is 0. Values 1 to 3 are labelled as explicit consent and 4 to 7 as explicit
        /// refusal. A range test such as value &gt;= 4 separates the two groups as long as the
        /// numbering stays as it is.
        /// </summary>
        public enum EmailUnsubscriptionEnum
        {
            [Display(Name = "NESSUN MOTIVO")]
            None = 0,
            [Display(Name = "CONSENSO ESPLICITO - ANNUNCIO")]
            ExplicitAd = 1,
            [Display(Name = "CONSENSO ESPLICITO - PAGINA DI DESTINAZIONE")]
            ExplicitLandingPage = 2,
            [Display(Name = "CONSENSO ESPLICITO - EVENTI")]
            ExplicitEvents = 3,
            [Display(Name = "RIFIUTO ESPLICITO - IL CONTENUTO ERA IRRILEVANTE")]
            RefusedIrrelevant = 4,
            [Display(Name = "RIFIUTO ESPLICITO - RICEVUTO TROPPO FREQUENTEMENTE")]
            RefusedTooFrequent = 5,
            [Display(Name = "RIFIUTO ESPLICITO - REGISTRAZIONE DIMENTICATA")]
            RefusedForgottenSignup = 6,
            [Display(Name = "RIFIUTO ESPLICITO - PROBLEMI DI PRIVACY")]
            RefusedPrivacy = 7
        }
        /// <summary>
        /// Blank 0, then ordinary (1) and temporary (2) use.
        /// </summary>
        public enum EnergyUsageEnum
        {
            [Display(Name = "")]
            _blank_ = 0,
            [Display(Name = "ORDINARIA")]
            Regular = 1,
            [Display(Name = "TEMPORANEA")]
            Temporary = 2
        }
        /// <summary>
        /// Spaced by ten (10, 20, 30), so 0 and any value in between are undefined. The order Dev
        /// &lt; Test &lt; Prod holds numerically, so a comparison such as env &gt;=
        /// EnvironmentEnum.Test is true for Test and Prod.
        /// </summary>
        public enum EnvironmentEnum
        {
            [Display(Name = "DEV")]
            Dev = 10,
            [Display(Name = "TEST")]
            Test = 20,
            [Display(Name = "PROD")]
            Prod = 30,
        }
        /// <summary>
        /// The blank member 0 is the default. The real statuses run 1 to 5, and ToBeConfirmed (4)
        /// and ToBeSigned (5) come after Revoked and Canceled.
        /// </summary>
        public enum FeaSubscriptionStatusEnum
        {
            [Display(Name = "")]
            _blank_ = 0,
            [Display(Name = "ACCETTATA")]
            Accepted = 1,
            [Display(Name = "REVOCATA")]
            Revoked = 2,
            [Display(Name = "ANNULLATA")]
            Canceled = 3,
            [Display(Name = "DA CONFERMARE")]
            ToBeConfirmed = 4,
            [Display(Name = "DA FIRMARE")]
            ToBeSigned = 5
        }
        /// <summary>
        /// Uses DescriptionAttribute rather than DisplayAttribute. Code that reads Display names
        /// finds none here. Numbered from 1.
        /// </summary>
        public enum FeaSubscriptionTypeEnum
        {
            [Description("FEA")]
            FEA = 1,
            [Description("OTP")]
            OTP = 2
        }
        /// <summary>
        /// A single member, Approved = 1. Every other number, including 0, is undefined.
        /// </summary>
        public enum FinancialAccountingPaymentStatusEnum
        {
            [Display(Name = "Approved")]
            Approved = 1
        }
        /// <summary>
        /// Freezed is 1 and Closed is 2. The default 0 is neither.
        /// </summary>
        public enum FinancialAccountingStatusEnum
        {
            [Display(Name = "Freezed")]
            Freezed = 1,
            [Display(Name = "Closed")]
            Closed = 2
        }
        /// <summary>
        /// Four members, 0 to 3, with no attributes, so ToString gives the identifier itself. The
        /// trailing comma after the last member is allowed by C# and adds nothing.
        /// </summary>
        public enum GasBillIntegrationProfileNameEnum
        {
            S_GAS_FT_MUBI_ALL_MONTH_MWH_PRFL = 0,
            S_GAS_FT_MUBI_FIX_MONTH_MWH_PRFL = 1,
            S_GAS_FT_MUBI_PSVDA_MONTH_MWH_PRFL = 2,
            S_GAS_FT_MUBI_PSVDAM_MONTH_MWH_PRFL = 3,
        }
        /// <summary>
        /// Two heir kinds after the blank 0. HeirTypeEnum below is a separate enum, with different
        /// members for the same numbers 1 and 2.
        /// </summary>
        public enum HeirTypeCancellationEnum
        {
            [Display(Name = "")]
            _blank_ = 0,
            [Display(Name = "UNICO EREDE")]
            SoleHeir = 1,
            [Display(Name = "EREDE RAPPRESENTANTE")]
            RepresentativeHeir = 2
        }
        /// <summary>
        /// Values 1 and 2 have different meanings from 1 and 2 in HeirTypeCancellationEnum, so the
        /// two should not be cast into each other.
        /// </summary>
        public enum HeirTypeEnum
        {
            [Display(Name = "")]
            _blank_ = 0,
            [Display(Name = "Voltura Mortis Causa")]
            VolturaMortisCausa = 1,
            [Display(Name = "Incorporazione Societaria")]
            IncorporazioneSocietaria = 2
        }
        /// <summary>
        /// Failures are spaced out (0, 5, 10, 20, 30, 50) and Success is 100, the highest. No
        /// member has 40. Because InvalidRequestFailure is 0, an outcome that was never set reads
        /// as a failure rather than as success.
        /// </summary>
        public enum ImportPrecheckOutcomeEnum
        {
            [Display(Name = "RICHIESTA NON VALIDA")]
            InvalidRequestFailure = 0,
            [Display(Name = "ESITO NEGATIVO RICHIESTA")]
            NegativeOutcomeRequestFailure = 5,
            [Display(Name = "CABINA REMI NON TROVATA")]
            RemiCabinNotFoundFailure = 10,
            [Display(Name = "PARTITA IVA DISTRIBUTORE NON TROVATA")]
            DistributorVatNumberNotFoundFailure = 20,
            [Display(Name = "CABINA NON ASSOCIATA AL DISTRIBUTORE")]
            CabinNotAssociatedWithDistributorFailure = 30,
            [Display(Name = "CABINA NON PRESENTE NEL COMUNE")]
            CabinNotPresentInMunicipalityFailure = 50,
            /// <summary>
            /// Success is the only value above 50. A test like outcome == Success is the exact
            /// check, whereas outcome &gt; 0 would also pass every failure except the first.
            /// </summary>
            [Display(Name = "SUCCESSO")]
            Success = 100
        }
        /// <summary>
        /// Values 1 to 7 with no attributes. The Precise, Incomplete and Inaccurate variants are
        /// separate members, not combinable flags.
        /// </summary>
        public enum ImportRegexTypeEnum
        {
            PreciseCustomerCode = 1,
            PreciseContractCode = 2,
            PreciseBillCode = 3,
            PreciseInvoiceCode = 4,
            IncompleteBillCode = 5,
            InaccurateBillCode = 6,
            InaccurateInvoiceCode = 7
        }
        /// <summary>
        /// Values 1 to 4. Each Display name is the member name in upper case, with a space before
        /// SPOT or SELL.
        /// </summary>
        public enum IndexPanelGasNamesEnum
        {
            [Display(Name = "PSV")]
            PSV = 1,
            [Display(Name = "PSV SPOT")]
            PSVSpot = 2,
            [Display(Name = "PSBIL SELL")]
            PSBILSell = 3,
            [Display(Name = "TTF")]
            TTF = 4
        }
        /// <summary>
        /// Monthly is 0 and therefore the default. See ETRMFrequencyEnum for the reversed numbering
        /// of the same three words.
        /// </summary>
        public enum IndexPanelViewsEnum
        {
            Monthly = 0,
            Daily = 1,
            Hourly = 2
        }
        /// <summary>
        /// The identifier is spelled "Netword" and must be referenced that way. Blank is 0, and
        /// reasons are 1 to 4.
        /// </summary>
        public enum IndirectNetwordContractNegativeCheckReasonEnum
        {
            [Display(Name = "")]
            _blank_ = 0,
            [Display(Name = "RIPENSAMENTO")]
            Rethinking = 1,
            [Display(Name = "NON IDONEO")]
            NotSuitable = 2,
            [Display(Name = "CESSATO")]
            Ceased = 3,
            [Display(Name = "ALTRO")]
            Other = 4
        }
        /// <summary>
        /// Values 0 to 4. The same channels appear in WsApplicationTypeEnum with other numbers
        /// (call center is 4 here and 3 there), so the two are not interchangeable by value.
        /// </summary>
        public enum IndirectNetworkApplicationTypeEnum
        {
            [Display(Name = "BPER")]
            Bper = 0,
            [Display(Name = "MY GATE")]
            MyGate = 1,
            [Display(Name = "SELF WEB")]
            WebSite = 2,
            [Display(Name = "MINIWIZARD")]
            Miniwizard = 3,
            [Display(Name = "CALL CENTER")]
            CallCenter = 4
        }
        /// <summary>
        /// Values 1 to 16 cover the main flow, then 100, 999, 19 and 20 are declared in that order,
        /// while 17 and 18 are unused. Enum.GetValues returns values sorted by magnitude, so a list
        /// built from it places WaitingSignature (19) and KoOtp (20) right after WrongNav (16) and
        /// before Canceled (100).
        /// </summary>
        public enum IndirectNetworkContractTypeStatusEnum
        {
            [Display(Name = "NUOVO")]
            New = 1,
            [Display(Name = "ANNULLATO DA AGENTE")]
            CanceledByAgent = 2,
            [Display(Name = "ANNULLATO DA SEDE")]
            CanceledBySales = 3,
            [Display(Name = "INSERITO")]
            Inserted = 4,
            [Display(Name = "IN ATTESA VALIDAZIONE")]
            WaitingValidation = 5,
            [Display(Name = "INVIATA A BO")]
            SentToBo = 6,
            [Display(Name = "ANNULLATO BO")]
            CanceledByBo = 7,
            [Display(Name = "IN COMPILAZIONE")]
            Compiling = 8,
            [Display(Name = "IN ATTESA ATTIVAZIONE PROFILO")]
            WaitingProfileActivation = 9,
            /// <summary>
            /// Members 10 to 16 all end in "(NAV)" in their display text, which sets them apart
            /// from the statuses 1 to 9.
            /// </summary>
            [Display(Name = "NON DISPONIBILE (NAV)")]
            UnavailableNav = 10,
            [Display(Name = "ATTIVO (NAV)")]
            ActiveNav = 11,
            [Display(Name = "CESSATO (NAV)")]
            CeasedNav = 12,
            [Display(Name = "IN CESSAZIONE (NAV)")]
            CeasingNav = 13,
            [Display(Name = "SOSPESO (NAV)")]
            SuspendedNav = 14,
            [Display(Name = "NON FATTURABILE (NAV)")]
            NotBillableNav = 15,
            [Display(Name = "ERRATA (NAV)")]
            WrongNav = 16,
            [Display(Name = "CANCELLATA")]
            Canceled = 100,
            /// <summary>
            /// At 999 this is the largest value. Its member name is Evaded while its display text
            /// reads CONVALIDATA.
            /// </summary>
            [Display(Name = "CONVALIDATA")]
            Evaded = 999,
            /// <summary>
            /// Declared after 999 but valued 19 and 20, so declaration order and numeric order
            /// disagree here.
            /// </summary>
            [Display(Name = "IN ATTESA DI FIRMA")]
            WaitingSignature = 19,
            [Display(Name = "KO OTP")]
            KoOtp = 20
        }
        /// <summary>
        /// DescriptionAttribute counterpart of DocumentSendingType, with the same numbers 0 to 3.
        /// </summary>
        public enum IndirectNetworkDocumentationSendingTypeEnum
        {
            [Description("")]
            _blank_ = 0,
            [Description("POSTA")]
            Postal = 1,
            [Description("EMAIL")]
            Email = 2,
            [Description("SMS")]
            Sms = 3
        }
        /// <summary>
        /// Numbered 1 to 3, so 0 is not a payment method.
        /// </summary>
        public enum InvoicePaymentMethodEnum
        {
            [Display(Name = "TUTTO SUBITO")]
            AllAtOnce = 1,
            [Display(Name = "FATTURA CONSUMI")]
            ConsumptionInvoice = 2,
            [Display(Name = "BONIFICO")]
            BankTransfer = 3
        }
        /// <summary>
        /// Values 1 to 8 with no attributes. The three FinancialAccounting members (6 to 8) are
        /// grouped at the end.
        /// </summary>
        public enum LogEventTypeEnum
        {
            CreateCustomerClosedCaseCRM = 1,
            CRMArchiviation = 2,
            EmailSent = 3,
            OnlineBillingEmail = 4,
            Otc = 5,
            FinancialAccountingFreeze = 6,
            FinancialAccountingMassiveClosure = 7,
            FinancialAccountingPaymentApproval = 8
        }
        /// <summary>
        /// Values 1 to 7 with Italian labels. 0 has no member.
        /// </summary>
        public enum LogFieldTypeEnum
        {
            [Display(Name = "AUTORIZZAZIONE TRATTAMENTO DATI")]
            DataTreatmentAuthorization = 1,
            [Display(Name = "AUTORIZZAZIONE COMMERCIALE AZIENDA")]
            CompanyCommercialAuthorization = 2,
            [Display(Name = "AUTORIZZAZIONE COMMERCIALE TERZI")]
            ThirdPartyCommercialAuthorization = 3,
            [Display(Name = "AUTORIZZAZIONE PROFILAZIONE DATI")]
            ProfilationDataAuthorization = 4,
            [Display(Name = "DISISCRIZIONE DEM")]
            UnsubscribeDem = 5,
            [Display(Name = "DISISCRIZIONE CAMPAGNE TELEFONICHE")]
            UnsubscribeTelephoneCampaign = 6,
            [Display(Name = "AUTORIZZAZIONE PROFILING ENERCOACH")]
            EnercoachProfilingAuthorization = 7
        }
        /// <summary>
        /// Values 1 to 5, where MyGate is 1. This is a different numbering from
        /// WsApplicationTypeEnum, where MyGate is 10.
        /// </summary>
        public enum LogSourceChannelEnum
        {
            [Display(Name = "MYGATE")]
            MyGate = 1,
            [Display(Name = "AREA RISERVATA")]
            ReservedArea = 2,
            [Display(Name = "APP")]
            App = 3,
            [Display(Name = "CONTRATTI WEB")]
            WebContract = 4,
            [Display(Name = "CRM")]
            CRM = 5
        }
        /// <summary>
        /// Two members, 1 and 2, and no attributes. The trailing comma adds nothing.
        /// </summary>
        public enum MenuTypeEnum
        {
            StandardMenu = 1,
            CustomerMenu = 2,
        }
        /// <summary>
        /// Balance is 1 and Forecast is 2, with no zero member.
        /// </summary>
        public enum MeteoDataTypologyEnum
        {
            [Display(Name = "CONSUNTIVO")]
            Balance = 1,
            [Display(Name = "PREVISIONE")]
            Forecast = 2
        }
        /// <summary>
        /// Sealed is 0, so an unset meter status reads as sealed.
        /// </summary>
        public enum MeterStatusEnum
        {
            [Display(Name = "SIGILLATO")]
            Sealed = 0,
            [Display(Name = "APERTO")]
            Open = 1,
            [Display(Name = "RIMOSSO")]
            Removed = 2
        }
        /// <summary>
        /// Values 1 to 12 match DateTime.Month, so (MonthEnum)date.Month gives the month directly.
        /// For example, a date in March gives March (3). The value 0 has no member.
        /// </summary>
        public enum MonthEnum
        {
            [Display(Name = "GENNAIO")]
            January = 1,
            [Display(Name = "FEBBRAIO")]
            February = 2,
            [Display(Name = "MARZO")]
            March = 3,
            [Display(Name = "APRILE")]
            April = 4,
            [Display(Name = "MAGGIO")]
            May = 5,
            [Display(Name = "GIUGNO")]
            June = 6,
            [Display(Name = "LUGLIO")]
            July = 7,
            [Display(Name = "AGOSTO")]
            August = 8,
            [Display(Name = "SETTEMBRE")]
            September = 9,
            [Display(Name = "OTTOBRE")]
            October = 10,
            [Display(Name = "NOVEMBRE")]
            November = 11,
            [Display(Name = "DICEMBRE")]
            December = 12,
        }
        /// <summary>
        /// Member names are lowercase and labels use DescriptionAttribute. giornaliero (0) is the
        /// default, and the values run 0 to 2.
        /// </summary>
        public enum MyGateCredicCollectionCommTipoPeriodicitaInvio
        {
            [Description("INVIO GIORNALIERO")]
            giornaliero = 0,
            [Description("INVIO SETTIMANALE")]
            settimanale = 1,
            [Description("INVIO MENSILE")]
            mensile = 2
        }
        /// <summary>
        /// Values 1 to 3. Activation of the recurring payment (2) and the recurring payment itself
        /// (3) are distinct members.
        /// </summary>
        public enum NexiTransactionTypeEnum
        {
            [Display(Name = "GENERICO")]
            Generic = 1,
            [Display(Name = "ATTIVAZIONE PAGAMENTO RICORSIVO")]
            RecursivePaymentActivation = 2,
            [Display(Name = "PAGAMENTO RICORSIVO")]
            RecursivePayment = 3
        }
        /// <summary>
        /// Values 1 to 4, no attributes, all with the FinancialAccounting prefix.
        /// </summary>
        public enum NotificationEventTypeEnum
        {
            FinancialAccountingAmountLimit = 1,
            FinancialAccountingWarningToCloseFreezed = 2,
            FinancialAccountingFrozenWarningToLimitToBeClosed = 3,
            FinancialAccountingErrorCheckingBeforeFreeze = 4
        }
        /// <summary>
        /// NotStarted is 0, so a new notification reads as not started until it is set.
        /// </summary>
        public enum NotificationStatusEnum
        {
            NotStarted = 0,
            Started = 1,
            Completed = 2
        }
        /// <summary>
        /// Android is 1 and IOS is 2. Their display text differs in case from the member names.
        /// </summary>
        public enum OSTypeEnum
        {
            [Display(Name = "Android")]
            Android = 1,
            [Display(Name = "iOS")]
            IOS = 2
        }
        /// <summary>
        /// Error is 1 and Success is 2. The default 0 is neither, so an unset status is undefined
        /// rather than a failure.
        /// </summary>
        public enum OperationStatusEnum
        {
            [Display(Name = "IN ERRORE")]
            Error = 1,
            [Display(Name = "COMPLETATA CON SUCCESSO")]
            Success = 2
        }
        /// <summary>
        /// Codes run 1 to 9, then Quotation (99) and Other (100). The same codes have other numbers
        /// in ServiceRequestTypeEnum: R01 is 1 here but 34 there, and D01 is 2 here but 6 there.
        /// Converting between them must go by name, not by number.
        /// </summary>
        public enum OperationTypeEnum
        {
            [Display(Name = "R01")]
            R01 = 1,
            [Display(Name = "D01")]
            D01 = 2,
            [Display(Name = "A01")]
            A01 = 3,
            [Display(Name = "A40")]
            A40 = 4,
            [Display(Name = "PM1")]
            PM1 = 5,
            [Display(Name = "PR1")]
            PR1 = 6,
            [Display(Name = "PN1")]
            PN1 = 7,
            [Display(Name = "R40")]
            R40 = 8,
            [Display(Name = "V0X")]
            V0X = 9,
            [Display(Name = "PREVENTIVO")]
            Quotation = 99,
            [Display(Name = "ALTRO")]
            Other = 100
        }
        /// <summary>
        /// Two members, 1 and 2. The trailing comma adds nothing.
        /// </summary>
        public enum OtpOperationTypeEnum
        {
            [Display(Name = "FIRMA SOTTOSCRIZIONE OTP")]
            OtpSubscriptionSignature = 1,
            [Display(Name = "FIRMA CONTRATTO WEB")]
            WebContractSignature = 2,
        }
        /// <summary>
        /// Values rise in steps (10, 20, … 90), then 95, 97 and 99, then 100 and 120. Declaration
        /// order matches numeric order. The member at 95 starts with a lowercase c, so a name
        /// lookup with Enum.Parse must use that exact casing unless ignoreCase is set.
        /// </summary>
        public enum OtpRequestStatusEnum
        {
            [Display(Name = "GENERATA")]
            Generated = 10,
            [Display(Name = "ERRORE DI INVIO")]
            SendingError = 20,
            [Display(Name = "INVIATA CON ERRORE")]
            SendingWithError = 30,
            [Display(Name = "INVIATA CON SUCCESSO")]
            SendingSuccess = 40,
            [Display(Name = "KO ABBANDONO UTENTE")]
            KoUserLeft = 50,
            [Display(Name = "KO ERRORE APPLICATIVO")]
            KoApplicationError = 60,
            [Display(Name = "OK FIRMA ESEGUITA")]
            OkSignatureExecuted = 70,
            [Display(Name = "DOCUMENTI SCARICATI")]
            DownloadedDocument = 80,
            [Display(Name = "INVIATA EMAIL AL CLIENTE")]
            EmailSentToClient = 90,
            [Display(Name = "DOCUMENTI CONFERMATI DA LORLEVEX")]
            confirmedDocument = 95,
            [Display(Name = "ERRORE DI ARCHIVIAZIONE")]
            StorageError = 97,
            [Display(Name = "DOCUMENTI RIFIUTATI DA LORLEVEX")]
            RefusedDocument = 99,
            [Display(Name = "DOCUMENTI ARCHIVIATI")]
            StoredDocument = 100,
            [Display(Name = "DOCUMENTI ELIMINATI")]
            DeletedDocument = 120,
        }
        /// <summary>
        /// The blank member 0 shows the prompt text "Seleziona", and the two other members carry
        /// numeric labels. The member names First and Second say nothing about those labels.
        /// </summary>
        public enum Pcs
        {
            [Display(Name = "Seleziona")]
            _blank_ = 0,
            [Display(Name = "38,100")]
            First = 1,
            [Display(Name = "38,520")]
            Second = 2
        }
        /// <summary>
        /// The member names carry the 25 mbar threshold: 0 is at or below it, 1 above it. Low
        /// pressure is the default.
        /// </summary>
        public enum PressionTypeEnum
        {
            [Display(Name = "BASSA")]
            LessEqual25Mbar = 0,
            [Display(Name = "ALTA")]
            Greater25Mbar = 1
        }
        /// <summary>
        /// Uses DescriptionAttribute. Yes is 1 and No is 2, so the value cannot be cast to bool. No
        /// is not 0, and 0 is the blank, "not answered" member.
        /// </summary>
        public enum PrivacyAuthorization
        {
            [Description("")]
            _blank_ = 0,
            [Description("Si")]
            Yes = 1,
            [Description("No")]
            No = 2
        }
        /// <summary>
        /// Values 0 to 7, with Email as the default. Display names are upper-case tokens, some with
        /// underscores, rather than prose.
        /// </summary>
        public enum PrivacyCompilationChannelsEnum
        {
            [Display(Name = "EMAIL")]
            Email = 0,
            [Display(Name = "EMAIL_FATTURA")]
            EmailInvoice = 1,
            [Display(Name = "SMS")]
            Sms = 2,
            [Display(Name = "AREA_RISERVATA")]
            ReservedArea = 3,
            [Display(Name = "APPMOBILE")]
            MobileApp = 4,
            [Display(Name = "NEGOZIO")]
            Office = 5,
            [Display(Name = "CALLCENTER")]
            CallCenter = 6,
            [Display(Name = "POSTA")]
            PaperMail = 7
        }
        /// <summary>
        /// Offer is 1 and Contract is 2. There is no zero member.
        /// </summary>
        public enum RDODocumentTypeEnum
        {
            [Display(Name = "OFFERTA FIRMATA")]
            Offer = 1,
            [Display(Name = "CONTRATTO FIRMATO")]
            Contract = 2
        }
        /// <summary>
        /// Two members, 1 and 2. The member names differ from what the display text says, so code
        /// should match on the value.
        /// </summary>
        public enum RdoCreditCheckTimelineEnum
        {
            [Display(Name = "ALLA FIRMA")]
            EverythingNow = 1,
            [Display(Name = "IN CASO DI RITARDI")]
            InvoicingInProgress = 2
        }
        /// <summary>
        /// Positive (1) and PositiveWithGuarantee (2) are separate members, not flags.
        /// </summary>
        public enum RdoCreditCheckTypeEnum
        {
            [Display(Name = "POSITIVO")]
            Positive = 1,
            [Display(Name = "POSITIVO CON GARANZIA")]
            PositiveWithGuarantee = 2
        }
        /// <summary>
        /// Profile is 1 and Quotation is 2.
        /// </summary>
        public enum RDOETRMIndexTypeEnum
        {
            [Display(Name = "PROFILI")]
            Profile = 1,
            [Display(Name = "QUOTAZIONI")]
            Quotation = 2
        }
        /// <summary>
        /// Guarantee is 1 and Deposit is 2.
        /// </summary>
        public enum RdoGuaranteeTypeEnum
        {
            [Display(Name = "FIDEIUSSIONE")]
            Guarantee = 1,
            [Display(Name = "DEPOSITO")]
            Deposit = 2
        }
        /// <summary>
        /// Values 1 to 13, not in calendar order: for example NewYear is 4 and May1st is 1. The
        /// enum stores no dates. Easter (9), EasterMonday (10) and Bridge (11) have no fixed day in
        /// their names at all.
        /// </summary>
        public enum RdoHolidayTypeEnum
        {
            [Display(Name = "FESTA DEI LAVORATORI")]
            May1st = 1,
            [Display(Name = "LIBERAZIONE")]
            April25th = 2,
            [Display(Name = "FESTA DELLA REPUBBLICA")]
            June2nd = 3,
            [Display(Name = "CAPODANNO")]
            NewYear = 4,
            [Display(Name = "EPIFANIA")]
            Epiphany = 5,
            [Display(Name = "FERRAGOSTO")]
            August15th = 6,
            [Display(Name = "IMMACOLATA")]
            ImmaculateConception = 7,
            [Display(Name = "NATALE")]
            Christmas = 8,
            [Display(Name = "PASQUA")]
            Easter = 9,
            [Display(Name = "PASQUETTA")]
            EasterMonday = 10,
            [Display(Name = "PONTE")]
            Bridge = 11,
            [Display(Name = "OGNI SANTI")]
            AllSaints = 12,
            [Display(Name = "SANTO STEFANO")]
            StStephen = 13
        }
        /// <summary>
        /// Two network kinds, 1 and 2.
        /// </summary>
        public enum RdoNetworkTypeEnum
        {
            [Display(Name = "RETE DI DISTRIBUZIONE")]
            DistributionNetwork = 1,
            [Display(Name = "DIRETTO SNAM")]
            SNAMDirect = 2
        }
        /// <summary>
        /// Only TimeSlot = 1 is defined.
        /// </summary>
        public enum RdoOfferPriceTypeEnum
        {
            [Display(Name = "FASCE")]
            TimeSlot = 1
        }
        /// <summary>
        /// Values 1 to 20 are spaced by five, then Draft (30) to Completed (100) rise in
        /// declaration order. A numeric test such as status &gt;= SellerOfferGeneralData therefore
        /// matches 60 and every later value up to 100. It does not match the 1 to 20 group, because
        /// those are all lower.
        /// </summary>
        public enum RdoOfferStatusEnum
        {
            [Display(Name = "SCADUTA")]
            Expired = 1,
            [Display(Name = "DA REVISIONARE")]
            ToBeReviewed = 5,
            [Display(Name = "RIFIUTATA")]
            Rejected = 10,
            [Display(Name = "ERRATA")]
            Wrong = 15,
            [Display(Name = "CANCELLATA")]
            Cancelled = 20,
            [Display(Name = "BOZZA")]
            Draft = 30,
            [Display(Name = "SETUP DIREZIONE VENDITE")]
            SalesManagementSetup = 40,
            [Display(Name = "CALCOLO PREZZO VENDITORE")]
            SellerPriceCalculator = 50,
            [Display(Name = "DATI GENERALI OFFERTA VENDITORE")]
            SellerOfferGeneralData = 60,
            [Display(Name = "GESTIONE FILE OFFERTA VENDITORE")]
            SellerOfferFileManagement = 70,
            [Display(Name = "NUOVE CONDIZIONI CONTRATTUALI VENDITORE")]
            SellerNewContractTerms = 80,
            [Display(Name = "RIEPILOGO DOCUMENTI VENDITORE")]
            SellerDocumentRecap = 85,
            [Display(Name = "GESTIONE FILE CONTRATTO VENDITORE")]
            SellerContractFileManagement = 90,
            [Display(Name = "COMPLETATA")]
            Completed = 100
        }
        /// <summary>
        /// Fixed is 1 and Indexed is 2.
        /// </summary>
        public enum RdoOfferTypeEnum
        {
            [Display(Name = "FISSA")]
            Fixed = 1,
            [Display(Name = "INDICIZZATA")]
            Indexed = 2
        }
        /// <summary>
        /// Fix is 1, and the three spread kinds are 2 to 4 in the order month, hour, day.
        /// </summary>
        public enum RdoSellPriceTypeEnum
        {
            [Display(Name = "FIX")]
            Fix = 1,
            [Display(Name = "SPREAD MESE")]
            MonthlySpread = 2,
            [Display(Name = "SPREAD H")]
            HourlySpread = 3,
            [Display(Name = "SPREAD GIORNO")]
            DailySpread = 4
        }
        /// <summary>
        /// Values 0, 1 and 2, then Empty at 9, so 3 to 8 are undefined. Effective is 0 and so the
        /// default.
        /// </summary>
        public enum ReadingTypeEnum
        {
            [Display(Name = "EFFETTIVA")]
            Effective = 0,
            [Display(Name = "STIMATA")]
            Estimated = 1,
            [Display(Name = "AUTOLETTURA")]
            SelfReading = 2,
            [Display(Name = "VUOTO")]
            Empty = 9
        }
        /// <summary>
        /// Check is 0, so an unset refund mode reads as a check.
        /// </summary>
        public enum RefundModeEnum
        {
            [Display(Name = "ASSEGNO")]
            Check = 0,
            [Display(Name = "BONIFICO")]
            Transfer = 1
        }
        /// <summary>
        /// Starts at 2, so 0 and 1 are undefined. The default value of this enum matches no reason.
        /// </summary>
        public enum RefundReasonEnum
        {
            [Display(Name = "DOPPIO PAGAMENTO")]
            DoublePayment = 2,
            [Display(Name = "RIMBORSO NOTA DI CREDITO")]
            CreditNoteRefund = 3
        }
        /// <summary>
        /// Values 1 to 9. Waiting (9) is declared last even though its text reads as an early
        /// state, so numeric order is not a progression.
        /// </summary>
        public enum RefundStatusEnum
        {
            [Display(Name = "IN GESTIONE")]
            UnderManagement = 1,
            [Display(Name = "ACCETTATO")]
            Accepted = 2,
            [Display(Name = "NON ACCETTATO")]
            NotAccepted = 3,
            [Display(Name = "ANNULLATO")]
            Canceled = 4,
            [Display(Name = "GIROCONTO")]
            AccountTransfer = 5,
            [Display(Name = "INVIATO ALLA BANCA")]
            SendToBank = 6,
            [Display(Name = "TERMINATO OK")]
            FinishedOk = 7,
            [Display(Name = "TERMINATO KO")]
            FinishedKo = 8,
            [Display(Name = "IN ATTESA")]
            Waiting = 9
        }
        /// <summary>
        /// Original is 1 and Processed is 2.
        /// </summary>
        public enum RegisteredReminderFileTypologyEnum
        {
            [Display(Name = "ORIGINALE")]
            Original = 1,
            [Display(Name = "ELABORATO")]
            Processed = 2
        }
        /// <summary>
        /// Two sending kinds, 1 and 2.
        /// </summary>
        public enum RegisteredReminderSendingTypeEnum
        {
            [Display(Name = "RACCOMANDATA")]
            RegisteredReminder = 1,
            [Display(Name = "PEC")]
            Pec = 2
        }
        /// <summary>
        /// Processing is 3 while Processed is 2, so numeric order does not follow the file's
        /// progress. Error is 4.
        /// </summary>
        public enum RegisteredReminderUploadStatusEnum
        {
            [Display(Name = "DA ELABORARE")]
            ToBeProcessed = 1,
            [Display(Name = "ELABORATO")]
            Processed = 2,
            [Display(Name = "IN ELABORAZIONE")]
            Processing = 3,
            [Display(Name = "IN ERRORE")]
            Error = 4
        }
        /// <summary>
        /// Two request kinds, 1 and 2.
        /// </summary>
        public enum RemiCabinRequestTypeEnum
        {
            [Display(Name = "APERTURA COMUNE")]
            CityOpening = 1,
            [Display(Name = "APERTURA CABINA REMI")]
            RemiCabinOpening = 2
        }
        /// <summary>
        /// Email is 0 and therefore the default.
        /// </summary>
        public enum ReminderSendingTypeEnum
        {
            [Display(Name = "EMAIL")]
            Email = 0,
            [Display(Name = "SMS")]
            Sms = 1
        }
        /// <summary>
        /// Two file types, 0 and 1. Each Display name lists two extensions separated by a slash.
        /// </summary>
        public enum RequestUploadFileTypeEnum
        {
            [Display(Name = "CSV/XLS")]
            CsvXls = 0,
            [Display(Name = "ZIP/XML")]
            ZipXml = 1
        }
        /// <summary>
        /// The digits in the member names are not the values. For example, Outcome0154 has the
        /// value 4 and Outcome0150 the value 1. Admissibility (0) has the same number as in
        /// RequestUploadTypeEnum.
        /// </summary>
        public enum RequestUploadFlowTypeEnum
        {
            [Display(Name = "AMMISIBILITA")]
            Admissibility = 0,
            [Display(Name = "ESITO 0150")]
            Outcome0150 = 1,
            [Display(Name = "ESITO 0300")]
            Outcome0300 = 2,
            [Display(Name = "ESITO 0351")]
            Outcome0351 = 3,
            [Display(Name = "ESITO 0154")]
            Outcome0154 = 4
        }
        /// <summary>
        /// The two upload kinds. Admissibility is 0, matching the same member of
        /// RequestUploadFlowTypeEnum.
        /// </summary>
        public enum RequestUploadTypeEnum
        {
            [Display(Name = "AMMISIBILITA")]
            Admissibility = 0,
            [Display(Name = "ESITO")]
            Outcome = 1
        }
        /// <summary>
        /// Blank 0, then four network types numbered 1 to 4.
        /// </summary>
        public enum SalesNetworkTypesEnum
        {
            [Display(Name = "")]
            _blank_ = 0,
            [Display(Name = "Rete Diretta")]
            DirectNetwork = 1,
            [Display(Name = "Rete Indiretta")]
            IndirectNetwork = 2,
            [Display(Name = "Negozio Partner")]
            PartnerShop = 3,
            [Display(Name = "Call Center")]
            CallCenter = 4
        }
        /// <summary>
        /// Values 1 to 22 with 11 unused. (SalesRequestTypeEnum)11 is undefined. There are no
        /// attributes, so ToString gives the member name.
        /// </summary>
        public enum SalesRequestTypeEnum
        {
            NewCustomers = 1,
            EEConsumption = 2,
            GasConsumption = 3,
            EESwitchIn = 4,
            GasSwitchIn = 5,
            EESwitchOut = 6,
            GasSwitchOut = 7,
            DualCustomersPercentage = 8,
            GASActivationsAndSWIn = 9,
            EEActivationsAndSWIn = 10,
            SalesVolume = 12,
            GASLinearity = 13,
            EELinearity = 14,
            FEA = 15,
            YearlyPredictedConsumptionEE = 16,
            BusinessContractsEE = 17,
            SepaContractsPercentage = 18,
            BillSendingMailEnabledPercentage = 19,
            TotalSales = 20,
            YearlyPredictedConsumptionGAS = 21,
            BusinessContractsGAS = 22
        }
        /// <summary>
        /// A mutable pair of strings with public setters and no constructor logic. An instance
        /// built without values has null in both properties.
        /// </summary>
        public class ParameterForSalesRequestCodes 
        {
            
            public string RequestCode { get; set; }
            /// <summary>
            /// In the instances below this is "E" or "G", and it separates entries that share a
            /// RequestCode.
            /// </summary>
            public string ServiceType { get; set; }
        }
        /// <summary>
        /// Holds one shared ParameterForSalesRequestCodes instance per field, created by the static
        /// initializer when the class is first used. The fields are not readonly, and the objects
        /// have setters. Any assignment to a field, or to one of its properties, is therefore seen
        /// by every later reader for the life of the process.
        /// </summary>
        public static class SalesRequestType
        {
            /// <summary>
            /// The EE_ entries use ServiceType "E". A01, D01, SW1 and SW4 exist under both letters.
            /// For example, EE_A01 and GAS_A01 both have RequestCode "A01", and only ServiceType
            /// tells them apart.
            /// </summary>
            public static ParameterForSalesRequestCodes EE_A01 = new() { RequestCode = "A01", ServiceType = "E" };
            public static ParameterForSalesRequestCodes EE_A03 = new() { RequestCode = "A03", ServiceType = "E" };
            public static ParameterForSalesRequestCodes EE_CAE1 = new() { RequestCode = "CAE1", ServiceType = "E" };
            public static ParameterForSalesRequestCodes EE_D01 = new() { RequestCode = "D01", ServiceType = "E" };
            public static ParameterForSalesRequestCodes EE_S01 = new() { RequestCode = "S01", ServiceType = "E" };
            public static ParameterForSalesRequestCodes EE_S02 = new() { RequestCode = "S02", ServiceType = "E" };
            public static ParameterForSalesRequestCodes EE_SW1 = new() { RequestCode = "SW1", ServiceType = "E" };
            public static ParameterForSalesRequestCodes EE_SW4 = new() { RequestCode = "SW4", ServiceType = "E" };
            /// <summary>
            /// The GAS_ entries use ServiceType "G".
            /// </summary>
            public static ParameterForSalesRequestCodes GAS_A01 = new() { RequestCode = "A01", ServiceType = "G" };
            public static ParameterForSalesRequestCodes GAS_A40 = new() { RequestCode = "A40", ServiceType = "G" };
            public static ParameterForSalesRequestCodes GAS_CA1 = new() { RequestCode = "CA1", ServiceType = "G" };
            public static ParameterForSalesRequestCodes GAS_CA2 = new() { RequestCode = "CA2", ServiceType = "G" };
            public static ParameterForSalesRequestCodes GAS_CA7 = new() { RequestCode = "CA7", ServiceType = "G" };
            public static ParameterForSalesRequestCodes GAS_D01 = new() { RequestCode = "D01", ServiceType = "G" };
            public static ParameterForSalesRequestCodes GAS_SWG1 = new() { RequestCode = "SWG1", ServiceType = "G" };
            public static ParameterForSalesRequestCodes GAS_SWG2 = new() { RequestCode = "SWG2", ServiceType = "G" };
            public static ParameterForSalesRequestCodes GAS_SWG3 = new() { RequestCode = "SWG3", ServiceType = "G" };
            public static ParameterForSalesRequestCodes GAS_SW1 = new() { RequestCode = "SW1", ServiceType = "G" };
            public static ParameterForSalesRequestCodes GAS_SW4 = new() { RequestCode = "SW4", ServiceType = "G" };
            /// <summary>
            /// These three EE entries come after the GAS block but still use "E". Grouping goes by
            /// the prefix and letter, not by position.
            /// </summary>
            public static ParameterForSalesRequestCodes EE_VLT4 = new() { RequestCode = "VLT4", ServiceType = "E" };
            public static ParameterForSalesRequestCodes EE_VLT5 = new() { RequestCode = "VLT5", ServiceType = "E" };
            public static ParameterForSalesRequestCodes EE_N02 = new() { RequestCode = "N02", ServiceType = "E" };
        }
        /// <summary>
        /// Blank 0, then five building kinds, 1 to 5.
        /// </summary>
        public enum ServiceManagementBuildingTypeEnum
        {
            [Display(Name = "")]
            _blank_ = 0,
            [Display(Name = "Edificio in linea e condominio oltre i tre piani fuori terra")]
            MoreThanThreeStoryApartment = 1,
            [Display(Name = "Edificio a schiera e condominio fino a tre piani")]
            LessThanThreeStoryApartment = 2,
            [Display(Name = "Costruzione isolata (mono o plurifamiliare)")]
            IndipendentBuilding = 3,
            [Display(Name = "Edificio industriale, artigianale o commerciale")]
            IndustrialBuilding = 4,
            [Display(Name = "Altro")]
            Other = 5
        }
        /// <summary>
        /// Blank 0, then five fuel kinds, 1 to 5, with Other last.
        /// </summary>
        public enum ServiceManagementFuelType
        {
            [Display(Name = "")]
            _blank_ = 0,
            [Display(Name = "Gas metano")]
            NaturalGas = 1,
            [Display(Name = "GPL")]
            LPG = 2,
            [Display(Name = "Gasolio")]
            Oil = 3,
            [Display(Name = "Teleriscaldamento")]
            DistrictHeating = 4,
            [Display(Name = "Altro")]
            Other = 5
        }
        /// <summary>
        /// Blank 0, then two uses, 1 and 2. The second combines the first with hot water
        /// production.
        /// </summary>
        public enum ServiceManagementHeaterDestination
        {
            [Display(Name = "")]
            _blank_ = 0,
            [Display(Name = "Riscaldamento ambiente")]
            BuildingHeating = 1,
            [Display(Name = "Riscaldamento ambiente + produzione acqua calda")]
            BuildingHeatingHotWaterProduction = 2
        }
        /// <summary>
        /// Blank 0, then four heater kinds. The trailing comma adds nothing.
        /// </summary>
        public enum ServiceManagementHeaterType
        {
            [Display(Name = "")]
            _blank_ = 0,
            [Display(Name = "Termoconvettori")]
            ConvectorHeaters = 1,
            [Display(Name = "Termosifoni")]
            Radiator = 2,
            [Display(Name = "Pannelli radianti")]
            RadiantPanel = 3,
            [Display(Name = "Altro")]
            Other = 4,
        }
        /// <summary>
        /// Blank 0, then owner (1), holder (2) and the relative of one of them (3).
        /// </summary>
        public enum ServiceManagementOwnershipTypeEnum
        {
            [Display(Name = "")]
            _blank_ = 0,
            [Display(Name = "Proprietario/Comproprietario")]
            Owner = 1,
            [Display(Name = "Detentore/Co-detentore (locatario, comodatario, usufruttuario, …)")]
            Holder = 2,
            [Display(Name = "Familiare convivente con il possessore/detentore")]
            OwnerRelative = 3
        }
        /// <summary>
        /// Blank 0, then residential (1), non-residential (2) and mixed (3).
        /// </summary>
        public enum ServiceManagementUsageDestinationEnum
        {
            [Display(Name = "")]
            _blank_ = 0,
            [Display(Name = "Residenziale")]
            Residential = 1,
            [Display(Name = "Non residenziale")]
            NotResidential = 2,
            [Display(Name = "Misto")]
            Mixed = 3
        }
        /// <summary>
        /// Values 0, 10, 80 and 100 leave room between them. Cancelled is 0, so a request whose
        /// status was never set reads as cancelled. Numerically, Incomplete &lt; SentToERP &lt;
        /// Completed.
        /// </summary>
        public enum ServiceRequestStatusEnum
        {             
            [Display(Name = "Annullata")]
            Cancelled = 0,
            [Display(Name = "Salvata come bozza")]
            Incomplete = 10,   
            [Display(Name = "Salvata ma non completata")]
            SentToERP = 80,   
            [Display(Name = "Completata")]
            Completed = 100
        }

        /// <summary>
        /// Numbers follow neither declaration order nor a continuous range. Sw2 is declared second
        /// but valued 36, and 15, 20 to 22, 26, 27, 32 and 33 are unused. Enum.GetValues sorts by
        /// value, so Sw2 comes last there. For the plain codes, the Display name equals the code;
        /// the RDO entries and CancelSM1 use spaced labels.
        /// </summary>
        public enum ServiceRequestTypeEnum
        {             
            [Display(Name = "SW1")]
            Sw1 = 1,
            /// <summary>
            /// Valued 36, one above CancelSM1 (35), so it is the largest value despite its early
            /// position.
            /// </summary>
            [Display(Name = "SW2")]
            Sw2 = 36,
            [Display(Name = "SWG1")]
            Swg1 = 2,
            [Display(Name = "VL01")]
            Vl01 = 3,
            [Display(Name = "VLE")]
            Vle = 4,
            [Display(Name = "VLT4")]
            Vlt4 = 5,
            [Display(Name = "D01")]
            D01 = 6,
            [Display(Name = "A01")]
            A01 = 7,
            [Display(Name = "A40")]
            A40 = 8,
            [Display(Name = "MC1")]
            MC1 = 9,
            [Display(Name = "A03")]
            A03 = 10,
            [Display(Name = "S01")]
            S01 = 11,
            [Display(Name = "S02")]
            S02 = 12,
            [Display(Name = "N01")]
            N01 = 13,
            [Display(Name = "N02")]
            N02 = 14,
            [Display(Name = "VPU1")]
            VPU1 = 16,
            [Display(Name = "PN1")]
            PN1 = 17,
            [Display(Name = "PM1")]
            PM1 = 18,
            [Display(Name = "PR1")]
            PR1 = 19,
            [Display(Name = "V01")]
            V01 = 23,
            [Display(Name = "V02")]
            V02 = 24,
            [Display(Name = "R40")]
            R40 = 25,
            /// <summary>
            /// The three RDO members (28 to 30) display as "RDO" plus a code. RDO_Sw1 is therefore
            /// not the same value as Sw1 (1).
            /// </summary>
            [Display(Name = "RDO SW1")]
            RDO_Sw1 = 28,
            [Display(Name = "RDO A01")]
            RDO_A01 = 29,
            [Display(Name = "RDO RIN")]
            RDO_Rin = 30,
            [Display(Name = "SP1")]
            SP1 = 31,
            [Display(Name = "R01")]
            R01 = 34,
            [Display(Name = "ANNULLO SM1")]
            CancelSM1 = 35
        }
        /// <summary>
        /// Luce is 1 and Gas is 2, matching BusinessTypeEnum, but without an Undefined member at 0.
        /// </summary>
        public enum ServiceTypesEnum
        {
            [Display(Name = "Luce")]
            Luce = 1,
            [Display(Name = "Gas")]
            Gas = 2
        }
        /// <summary>
        /// Negative is 0, so an unset outcome reads as negative.
        /// </summary>
        public enum SncOutcomeEnum
        {
            [Display(Name = "NEGATIVO")]
            Negative = 0,
            [Display(Name = "POSITIVO")]
            Positive = 1
        }
        /// <summary>
        /// Blank 0, then three source markets, 1 to 3.
        /// </summary>
        public enum SourceMarketEnum
        {
            [Display(Name = "")]
            _Blank_ = 0,
            [Display(Name = "MERCATO LIBERO TUTELA")]
            RegulatedFreeMarket = 1,
            [Display(Name = "FUI")]
            Fui = 2,
            [Display(Name = "FDD")]
            Fdd = 3
        }
        /// <summary>
        /// Empty is 0. Running, Completed and Error are 1 to 3.
        /// </summary>
        public enum StatusUploadEnum
        {
            [Display(Name = "VUOTO")]
            Empty = 0,
            [Display(Name = "IN CORSO")]
            Running = 1,
            [Display(Name = "COMPLETATO")]
            Completed = 2,
            [Display(Name = "IN ERRORE")]
            Error = 3
        }
        /// <summary>
        /// Values 1 to 3. Member names are Italian words, so Enum.Parse needs those exact names.
        /// </summary>
        public enum SupplyActiveInvoiceStatus
        {
            [Display(Name = "Nuovo")]
            Nuovo = 1,
            [Display(Name = "Sospeso creato")]
            SospesoCreato = 2,
            [Display(Name = "Fatturato")]
            Fatturato = 3
        }
        /// <summary>
        /// Undefined is 0 with empty display text. Cost is 1 and Revenue is 2.
        /// </summary>
        public enum SupplyAmountCategoryEnum
        {
            [Display(Name = "")]
            Undefined = 0,
            [Display(Name = "Costo")]
            Cost = 1,
            [Display(Name = "Ricavo")]
            Revenue = 2
        }
        /// <summary>
        /// Undefined is 0, followed by national (1), foreign (2) and intercompany (3).
        /// </summary>
        public enum SupplyCompanyRegionEnum
        {
            [Display(Name = "Non specificata")]
            Undefined = 0,
            [Display(Name = "Italia")]
            Nation = 1,
            [Display(Name = "Estero")]
            Foreign = 2,
            [Display(Name = "Intercompany")]
            Intercompany = 3
        }
        /// <summary>
        /// The member suffixes (_OTC, _TSO, _ETRM, _GME, _TERNA) group the types. Values 5 and 12
        /// are unused. Several Display names repeat across groups: RM_OTC, RM_TSO, RM_GME and
        /// RM_TERNA all show the same text. Display text alone therefore cannot be parsed back to
        /// one member.
        /// </summary>
        public enum SupplyInvoiceTypeEnum
        {
            [Display(Name = "")]
            Undefined = 0,       
            [Display(Name = "Materia Prima")]
            RM_OTC = 1,
            [Display(Name = "Certificati ambientali")]
            GDO_OTC = 2,
            [Display(Name = "DSO")]
            DG_OTC = 3,
            [Display(Name = "Servizi")]
            Services_OTC = 4,
              /// <summary>
              /// The extra indentation has no effect. RM_TSO is 6, directly after Services_OTC (4),
              /// because 5 is unused.
              /// </summary>
              [Display(Name = "Materia Prima")]
            RM_TSO = 6,
            [Display(Name = "Trasporto")]
            Transport_TSO = 7,
            [Display(Name = "Trasporto")]
            Transport_OTC = 8,
            [Display(Name = "Attive")]
            ActiveInvoice_ETRM = 9,
            [Display(Name = "Attive")]
            ActiveInvoice_TSO = 10,
            [Display(Name = "Passive")]
            PassiveInvoice_ETRM = 11,
            [Display(Name = "Materia Prima")]
            RM_GME = 13,
            [Display(Name = "Certificati ambientali")]
            GDO_GME = 14,
            [Display(Name = "Servizi")]
            Services_GME = 15,
            [Display(Name = "Attive")]
            ActiveInvoice_GME = 16,
            [Display(Name = "Materia Prima")]
            RM_TERNA = 17,
            [Display(Name = "Dispacciamento")]
            DISP_TERNA = 18    
        }
        /// <summary>
        /// The groups that match the suffixes in SupplyInvoiceTypeEnum, 1 to 4. There is no group
        /// here for the ETRM suffix.
        /// </summary>
        public enum SupplyInvoiceTypeManagement
        {
            [Display(Name = "")]
            Undefined = 0,
            [Display(Name = "OTC + UP + SERVIZI + DSO")]
            OTC = 1,
            [Display(Name = "TSO GAS")]
            TSO = 2,
            [Display(Name = "GME")]
            GME = 3,
            [Display(Name = "TERNA")]
            TERNA = 4
        }
        /// <summary>
        /// Undefined is 0, but its display text reads as "to be examined". An unset status
        /// therefore shows as pending review.
        /// </summary>
        public enum SupplyPassiveInvoiceStatusEnum
        {
            [Display(Name = "Da esaminare")]
            Undefined = 0,
            [Display(Name = "Approvata")]
            Approved = 1,
            [Display(Name = "Non approvata")]
            NotApproved = 2
        }
        /// <summary>
        /// Active is 1 and Passive is 2.
        /// </summary>
        public enum SupplySetupInvoiceType
        {
            [Display(Name = "Fatture Attive")]
            Active = 1,
            [Display(Name = "Fatture Passive")]
            Passive = 2
        }
        /// <summary>
        /// Both values, 1 and 2, are defined, and 0 is not. The "NOT" case is the lower number.
        /// </summary>
        public enum SupplySetupTypeEnum
        {
            [Display(Name = "NON PACCHETTO CONSUMO")]
            NotConsumptionPackage = 1,
            [Display(Name = "PACCHETTO CONSUMO")]
            ConsumptionPackage = 2
        }
        /// <summary>
        /// Values 0 to 17 with no attributes. The GAS profiles are 0 to 11 and the POWER profiles
        /// are 12 to 17, so value &lt; 12 separates the two while the numbering stays as it is.
        /// </summary>
        public enum TariffBillIntegrationProfileNameEnum
        {
            S_GAS_FT_MUBI_CMT_MONTH_EUR_QTZN = 0,
            S_GAS_FT_MUBI_CPUMAG15_MONTH_EUR_QTZN = 1,
            S_GAS_FT_MUBI_CPUMIN15_MONTH_EUR_QTZN = 2,
            S_GAS_FT_MUBI_CRVBL_MONTH_EUR_QTZN = 3,
            S_GAS_FT_MUBI_CRVCS_MONTH_EUR_QTZN = 4,
            S_GAS_FT_MUBI_CRVFG_MONTH_EUR_QTZN = 5,
            S_GAS_FT_MUBI_CRVI_MONTH_EUR_QTZN = 6,
            S_GAS_FT_MUBI_CRVOS_MONTH_EUR_QTZN = 7,
            S_GAS_FT_MUBI_CRVST_MONTH_EUR_QTZN = 8,
            S_GAS_FT_MUBI_CVFC_MONTH_EUR_QTZN = 9,
            S_GAS_FT_MUBI_CVU_MONTH_EUR_QTZN = 10,
            S_GAS_FT_MUBI_QT_MONTH_EUR_QTZN = 11,
            S_POWER_FT_MUBI_CAPMKT_MONTH_EUR_QTZN = 12,
            S_POWER_FT_MUBI_CAPMKTOL_MONTH_EUR_QTZN = 13,
            S_POWER_FT_MUBI_CAPMKTPL_MONTH_EUR_QTZN = 14,
            S_POWER_FT_MUBI_DISPBT_MONTH_EUR_QTZN = 15,
            S_POWER_FT_MUBI_INTSALV_MONTH_EUR_QTZN = 16,
            S_POWER_FT_MUBI_CAPMKTPLACET_MONTH_EUR_QTZN = 17
        }       
        /// <summary>
        /// Na is 0 and therefore the default. No is 2, not 0, so the value does not map to a bool
        /// by casting.
        /// </summary>
        public enum TechnicalFeasibilityEnum
        {
            [Display(Name = "NA")]
            Na = 0,
            [Display(Name = "SI")]
            Yes = 1,
            [Display(Name = "NO")]
            No = 2
        }
        /// <summary>
        /// Two tenants, valued 1 and 2. The default 0 names no tenant.
        /// </summary>
        public enum TenantEnum
        {
            Lorlevex = 1,
            Elmetro = 2,
        }
        /// <summary>
        /// Members 0 and 1 use DisplayAttribute, while 2 and 3 use DescriptionAttribute. Code that
        /// reads only one of the two attribute kinds finds text for only half of the members.
        /// </summary>
        public enum TerminationOutcomeReasonCode
        {
            [Display(Name = "")]
            _Blank_ = 0,
            [Display(Name = "FORNITURA DISATTIVATA SU RICHIESTA DEL CLIENTE FINALE")]
            CustomerDeactivatedSupply = 1,
            [Description("FORNITURA OGGETTO DI VOLTURA")]
            SupplyInTransfer = 2,
            [Description("SUPER CAM")]
            ExceedingCAM = 3
        }
        /// <summary>
        /// The Display Order differs from the numeric value. Sorting by DisplayAttribute.GetOrder
        /// gives EuroMegawattPerHour (Order 0, value 2), then EuroKilowattPerHour (Order 1, value
        /// 0), then EuroCentKilowattPerHour (Order 2, value 1). The default value 0 is €/kWh, not
        /// the first item in that order.
        /// </summary>
        public enum UnitOfMeasurementEE
        {
            [Display(Name = "€/kWh", Order = 1)]
            EuroKilowattPerHour = 0,
            [Display(Name = "€c/kWh", Order = 2)]
            EuroCentKilowattPerHour = 1,
            [Display(Name = "€/MWh", Order = 0)]
            EuroMegawattPerHour = 2
        }
        /// <summary>
        /// Euro is 0 and EuroCent is 1, the same 0/1 split as the euro and cent units in the energy
        /// and gas enums.
        /// </summary>
        public enum UnitOfMeasurementEconomicValues
        {
            [Display(Name = "€")]
            Euro = 0,
            [Display(Name = "€c")]
            EuroCent = 1
        }
        /// <summary>
        /// Same pattern as UnitOfMeasurementEE. €/MWh has Order 0 but value 2, so it sorts first by
        /// Order and last by value. EuroMegawattPerHour is 2 in both enums.
        /// </summary>
        public enum UnitOfMeasurementGas
        {
            [Display(Name = "€/Smc", Order = 1)]
            EuroStandarMC = 0,
            [Display(Name = "€c/Smc", Order = 2)]
            EuroCentMC = 1,
            [Display(Name = "€/MWh", Order = 0)]
            EuroMegawattPerHour = 2
        }
        /// <summary>
        /// The blank 0 shows the prompt "SELEZIONA", and the units are 1 to 3. EuroKilowattPerHour
        /// is 2 here but 0 in UnitOfMeasurementEE, so the two are not interchangeable by number.
        /// </summary>
        public enum UnitOfMeasurementRates
        {
            [Display(Name = "SELEZIONA")]
            _blank_ = 0,
            [Display(Name = "€")]
            Euro = 1,
            [Display(Name = "€/kWh")]
            EuroKilowattPerHour = 2,
            [Display(Name = "€/Smc")]
            EuroStandardMC = 3
        }
        /// <summary>
        /// Empty is 0. ToBeValidated is 2, above Validated (1), so numeric order is not a
        /// progression.
        /// </summary>
        public enum ValidationStateEnum
        {
            [Display(Name = "VUOTO")]
            Empty = 0,
            [Display(Name = "VALIDATO")]
            Validated = 1,
            [Display(Name = "DA VALIDARE")]
            ToBeValidated = 2,
            [Display(Name = "RIFIUTATO")]
            Rejected = 3
        }
        /// <summary>
        /// Base is 0 and the default. SepaOrMail (1) and SepaAndMail (2) are separate members, not
        /// flags.
        /// </summary>
        public enum VariantOfferTypeEnum
        {
            [Display(Name = "Base")]
            Base = 0,
            [Display(Name = "Sepa/Mail")]
            SepaOrMail = 1,
            [Display(Name = "Sepa e Mail")]
            SepaAndMail = 2
        }
        /// <summary>
        /// Values 1 to 23 with none skipped, so Enum.IsDefined is true for every integer in that
        /// range. Display names are not unique: WebSite (2) and SitoWeb (11) both show "SITO WEB".
        /// Mapping a display string back to a member therefore needs a rule for which one wins.
        /// </summary>
        public enum WsApplicationTypeEnum
        {
            [Display(Name = "BACK OFFICE")]
            BackOffice = 1,
            [Display(Name = "SITO WEB")]
            WebSite = 2,
            [Display(Name = "CALL CENTER")]
            CallCenter = 3,
            [Display(Name = "APP MOBILE")]
            AppMobile = 4,
            [Display(Name = "AGENTI")]
            Agents = 5,
            [Display(Name = "WIZARD EE")]
            WizardEE = 6,
            [Display(Name = "WIZARD GAS")]
            WizardGas = 7,
            [Display(Name = "NAVISION")]
            Navision = 8,
            [Display(Name = "APP BPER")]
            AppBper = 9,
            [Display(Name = "MY GATE")]
            MyGate = 10,
            /// <summary>
            /// Same display text as WebSite (2) but a different value. A lookup that builds a
            /// dictionary keyed on Display name would collide here.
            /// </summary>
            [Display(Name = "SITO WEB")]
            SitoWeb = 11,
            [Display(Name = "SITO WEB GEI")]
            SitoWebGei = 12,
            [Display(Name = "AREA RISERVATA")]
            AreaSelf = 13,
            [Display(Name = "IPRINT")]
            iPrint = 14,
            [Display(Name = "GOOGLE HOME")]
            GoogleHome = 15,
            [Display(Name = "ALEXA")]
            Alexa = 16,
            [Display(Name = "RETE INDIRETTA")]
            ReteIndiretta = 17,
            [Display(Name = "APP MOBILE ANDROID")]
            AppMobileAndroid = 18,
            [Display(Name = "APP MOBILE IOS")]
            AppMobileIos = 19,
            [Display(Name = "COMUNICATORE CREDIT COLLECTION")]
            CreditCollectionCommunicator = 20,
            /// <summary>
            /// The missing spaces around "=" in this member and the next two have no effect on
            /// their values, 21 to 23.
            /// </summary>
            [Display(Name = "DISPOSITIVO FEA")]
            DispositivoFea =21,
            [Display(Name = "SELF WEB")]
            SelfWeb =22,
            [Display(Name = "SELF MOBILE")]
            ContrattiWeb =23
        }
    }
}
