/*
 * Declares the asynchronous operations for bills, invoices, movements, installments, adjustments
 * and related lookups, with no implementation in this file. All but two members return their
 * result inside a ResponseDTOOut wrapper; GetCustomerCodeByInvoiceNumberAsync and
 * GetInstallmentRequestStatusAsync return a bare string. Several groups are linked only by shared
 * parameters. The invoice header, line and registration calls all take a temporary invoice number,
 * and the job-task calls lead to a temporary invoice whose number comes back from
 * GetTemporaryInvoiceNumberAsync.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.ReservedArea.Bills;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.ERP.Bills;

namespace galneRix.Com.Models.Interfaces.ERP
{
    /// <summary>
    /// Manager delle fatture
    /// </summary>
    public interface IERPBillManager
    {
        /// <summary>
        /// Takes a date range from DaData to AData plus two string filters, and returns a list of
        /// ReportReadingsDTOOut.
        /// </summary>
        Task<ResponseDTOOut<List<ReportReadingsDTOOut>>> GetReadingsEE(DateTime DaData, DateTime AData, string CodiceDispacciatore, string TipoMisura);
        /// <summary>
        /// Check if a customer has a bill given the id
        /// </summary>
        /// <param name="code">The customer code</param>
        /// <param name="billId">the bill id (document number)</param>
        Task<ResponseDTOOut<bool>> UserHasBillAsync(string code, string billId);

        /// <summary>
        /// Get minimum information for bills of a given contract
        /// </summary>
        /// <param name="contractId">the id of the contract</param>
        /// <param name="contractType">The type of the contract gas/electric</param>
        /// <param name="paid">get paid bills</param>
        /// <param name="period">how many months to consider</param>
        /// <param name="limit">maximum number of bills per page</param>
        /// <param name="page">current page</param>
        Task<ResponseDTOOut<IEnumerable<BillVeryBasicInfoDTOOut>>> GetBillsVeryBasicInfoAsync(string code, string contractId, string contractType, bool? paid, int period, IEnumerable<string> inProcessBillIds = null, int limit = 8, int page = 0);
        /// <summary>
        /// Only code is required. Every other filter is optional and defaults to null, and the date
        /// and amount filters come as From/To pairs for ranges. Paging defaults to 8 items on page
        /// 0.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ERPBillBasicInfoDTOOut>>> GetBillsAsync(string code, string billId = null, string contractId = null, string contractType = null, bool? paid = null, DateTime? expiringDateFrom = null, DateTime? expiringDateTo = null, DateTime? billingDateFrom = null, DateTime? billingDateTo = null, decimal? amountFrom = null, decimal? amountTo = null, IEnumerable<string> inProcessingBillIds = null, int limit = 8, int page = 0);
        /// <summary>
        /// Unlike UserHasBillAsync and GetBillsAsync, this takes only the bill id and no customer
        /// code.
        /// </summary>
        Task<ResponseDTOOut<ERPBillDTOOut>> GetBillAsync(string billId);
        /// <summary>
        /// Get all the bill details for the app
        /// </summary>
        /// <param name="billId">the id of the bill</param>
        Task<ResponseDTOOut<BillAppDetailsDTOOut>> GetBillAppDataAsync(string billId);
        /// <summary>
        /// Maps a bill id to the id of its contract, returned as a string.
        /// </summary>
        Task<ResponseDTOOut<string>> GetContractIdFromBillIdAsync(string billId);
        /// <summary>
        /// period is an int, as in GetBillsVeryBasicInfoAsync, where it is documented as a number
        /// of months.
        /// </summary>
        Task<ResponseDTOOut<ConsumptionDataDTOOut>> GetConsumptionDataAsync(string contractId, int period);
        Task<ResponseDTOOut<IEnumerable<ERPBillMovementDTOOut>>> GetBillMovementsAsync(string billid);
        /// <summary>
        /// Selects movements by client code plus contract code instead of by bill id. It returns
        /// the same element type as GetBillMovementsAsync.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ERPBillMovementDTOOut>>> GetBillMovementsByClientCodeAsync(string clientCode, string contractCode);
        /// <summary>
        /// Takes integer movement ids and returns the lighter ERPMovementBasicDataDTOOut instead of
        /// the full movement type.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ERPMovementBasicDataDTOOut>>> GetBillMovementsById(IEnumerable<int> movementIds);
        /// <summary>
        /// The caller supplies temporaryInvoiceNumber, and the line and registration calls below
        /// take the same kind of number.
        /// </summary>
        Task<ResponseDTOOut<string>> CreateInvoiceHeader(
            string customerCode,
            string contractCode,
            DateTime invoiceDate,
            string paymentMethod,
            string paymentCondition,
            string shopCode,
            string userId,
            string temporaryInvoiceNumber);


         /// <summary>
         /// Same inputs as CreateInvoiceHeader plus workDescription.
         /// </summary>
         Task<ResponseDTOOut<string>> CreateServiceInvoiceHeader(
            string customerCode,
            string contractCode,
            DateTime invoiceDate,
            string paymentMethod,
            string paymentCondition,
            string workDescription,
            string shopCode,
            string userId,
            string temporaryInvoiceNumber);

        /// <summary>
        /// Lines are tied to a header only through temporaryInvoiceNumber. The price is passed
        /// VAT-included, with discount as a separate decimal.
        /// </summary>
        Task<ResponseDTOOut<string>> CreateInvoiceLine(
            string temporaryInvoiceNumber,
            int rowTipe,
            string accountCode,
            string description1,
            string description2,
            decimal quantity,
            decimal priceVatIncluded,
            decimal discount,
            string vatCategory,
            string warehouse,
            string serialNumber);

        /// <summary>
        /// Same inputs as CreateInvoiceLine plus an installation start and end date.
        /// </summary>
        Task<ResponseDTOOut<string>> CreateServiceLine(
            string temporaryInvoiceNumber,
            int rowTipe,
            string accountCode,
            string description1,
            string description2,
            decimal quantity,
            decimal priceVatIncluded,
            decimal discount,
            string vatCategory,
            string warehouse,
            string serialNumber,
            DateTime installationStart,
            DateTime installationEnd);
        /// <summary>
        /// Takes a temporary number and returns a string result.
        /// </summary>
        Task<ResponseDTOOut<string>> InvoiceRegistration(string tmpInvoiceNumber);
        Task<ResponseDTOOut<string>> ServiceInvoiceRegistration(string tmpInvoiceNumber);
        /// <summary>
        /// Takes an invoice number rather than a temporary number, together with two flags:
        /// checkPACopy and isPAInvoice.
        /// </summary>
        Task<ResponseDTOOut<string>> PrintInvoice(
            string invoiceNumber,
            string userId,
            string fileName,
            bool checkPACopy,
            string environment,
            bool isPAInvoice
        );

        /// <summary>
        /// This overload sends the response date, the accepted flag and the text along with the
        /// accounting number.
        /// </summary>
        Task<ResponseDTOOut<ERPAccountingSdiResponseDTOIn>> GetAccountingSdiResponseAsync(string accountingNumber, DateTime sdiResponseDate, bool sdiResponseAccepted, string sdiResponseText);

        /// <summary>
        /// This overload takes only the accounting number.
        /// </summary>
        Task<ResponseDTOOut<ERPAccountingSdiResponseDTOIn>> GetAccountingSdiResponseAsync(string accountingNumber);

        /// <summary>
        /// Returns a bare string, so there is no ResponseDTOOut wrapper for a caller to inspect.
        /// </summary>
        Task<string> GetCustomerCodeByInvoiceNumberAsync(string invoiceNumber);

        Task<ResponseDTOOut<string>> GetCustomerCodeByTaxCodeAsync(string taxCode);

        /// <summary>
        /// Takes an int movement number and, like GetCustomerCodeByInvoiceNumberAsync, returns a
        /// bare string.
        /// </summary>
        Task<string> GetInstallmentRequestStatusAsync(int movementNumber);

        Task<ResponseDTOOut<int>> CheckServiceProductInsertAsync(string customerCode, string warehouseCode, DateTime billingDate, decimal amount);

        /// <summary>
        /// Returns a product bill sheet as a string. That string is the type taken by
        /// AssociateCustomerAccountingEntryToProductSheetAsync and CreateRateBillingProductAsync.
        /// </summary>
        Task<ResponseDTOOut<string>> CreateProductBillSheetAsync(string code, string description, decimal amount, string customerId, string contractId, int rateNumber, DateTime firstExpiration);
        Task<ResponseDTOOut<string>> GetGiftProductDescriptionAsync(string productCode);
        Task<ResponseDTOOut<bool>> CreateGiftProductLineAsync(string temporaryBillNumber, string giftProductCounterpart, string description, string giftDescription);
        /// <summary>
        /// Returns an int, which is the type that
        /// AssociateCustomerAccountingEntryToProductSheetAsync takes as its entry argument.
        /// </summary>
        Task<ResponseDTOOut<int>> GetCustomerAccountingEntryAsync(string billNumber);

        Task<ResponseDTOOut<bool>> AssociateCustomerAccountingEntryToProductSheetAsync(string productBillSheet, int customerAccountigEntry);

        Task<ResponseDTOOut<bool>> CreateRateBillingProductAsync(string productBillSheet);

        /// <summary>
        /// Takes the collection method as ERPAccountingCollectionEnum from the static ERPEnums
        /// import, plus a list of billing lines and a list of kit products.
        /// </summary>
        Task<ResponseDTOOut<string>> InsertServiceProductBill(string customerCode, string contractCode, ERPAccountingCollectionEnum accountingCollection, string warehouseCode, List<ERPBillingLineDTOIn> billingLineList, string userId, string podCode, int rateNumber, bool warehouseMoviment, string giftProductCounterpart, string giftProductRate, int lineType, bool isProductKit, List<MyGate.KitProductDTO> kitProductList);

        /// <summary>
        /// Takes no parameters and returns a string-to-string dictionary.
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetBillIssuesAsync();

        Task<ResponseDTOOut<List<ERPBillGasEditFrequencyDTOOut>>> ReadBillingFrequenciesAsync(string contractCode);

        Task<ResponseDTOOut<List<ERPComponentHistoryDTOOut>>> GetComponentHistoryAsync(string[] componentCode, string userTypeCode, int numberOfMonth);

        /// <summary>
        /// userTypeCode defaults to an empty string.
        /// </summary>
        Task<ResponseDTOOut<List<ERPTariffBracketDTOOut>>> ReadComponentDescriptionAsync(string[] tariffCode, string userTypeCode = "");

        Task<ResponseDTOOut<ERPZoneIstatDTOOut>> ReadTariffByCityAsync(string istatCode);

        /// <summary>
        /// userTypeCode defaults to a fixed literal, so callers that omit it always send that
        /// value.
        /// </summary>
        Task<ResponseDTOOut<ERPComponentOfferGasDTO>> ReadComponentOfferGasAsync(IDictionary<string, string> configurationList, string offerCode, string userTypeCode = "DOMESTICO GAS");

        Task<ResponseDTOOut<InvoiceFileDataDTOOut>> GetInvoiceDocumentAsync(string invoiceNumber, string username, bool paCopy);

        /// <summary>
        /// includeUtentCollectionType must be given, while includeDropPoint defaults to true.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ERPAccountingCollectionEnum>>> GetInvoicePaymentMethodsAsync(string officeCode, bool includeUtentCollectionType, bool includeDropPoint = true);

        /// <summary>
        /// Takes a filter object plus sddThresholdDays, an int that GetBillToPayListAsync also
        /// takes.
        /// </summary>
        Task<ResponseDTOOut<BillingListTableDTOOut>> GetBillingListAsync(BillingListTableDTOIn filters, int sddThresholdDays);

        Task<ResponseDTOOut<bool>> GetDocumentTypeDataFromBillNumberAsync(string billNumber, int documentType);
        /// <summary>
        /// is636 defaults to false. The bill is identified by a string id plus an int detail id.
        /// </summary>
        Task<ResponseDTOOut<InvoiceInstallabilityDTOOut>> GetBillDividableIntoInstallmentsResolutionAsync(string billId, int billDetailId, bool is636 = false);

        /// <summary>
        /// Takes a list of document numbers and returns a string-to-string dictionary, the same
        /// shape as GetExemptionDocumentsAsync and GetRectificationDocumentsAsync.
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string,string>>> GetDocumentsInstallmentsStatusAsync(List<string> documentNumbers);

        Task<ResponseDTOOut<List<ReminderDocumentsDTO>>> GetReminderDocumentNumbersAsync(string customerCode);

        /// <summary>
        /// Overloaded by GetBillDetailsAsync(string), which has a different return type, so the
        /// argument type selects the result type.
        /// </summary>
        Task<ResponseDTOOut<BillingListDetailTableDTO>> GetBillDetailsAsync(BillingListTableDTO model);

        /// <summary>
        /// Keyed by an int entry number, as GetDateInformationsAsync is.
        /// </summary>
        Task<ResponseDTOOut<DateTime>> GetUtentDateAsync(int entryNumber);

        Task<ResponseDTOOut<bool>> InsertInstallmentsAsync(InstallmentsCreationDTOIn installmentCreation);

        Task<ResponseDTOOut<BillingSendingInformationDTO>> GetPostalInformationsAsync(string billNumber);

        Task<ResponseDTOOut<Dictionary<string, string>>> GetExemptionDocumentsAsync(List<string> documentNumbers);

        Task<ResponseDTOOut<bool>> CheckCustomerAccountExentableAsync(string customerAccountNumber, int arrearsExemptionsPerYear);

        /// <summary>
        /// Returns the same DTO type as GetReadingInformationGasAsync, and both take only a bill
        /// number.
        /// </summary>
        Task<ResponseDTOOut<BillingReadingInformationDTO>> GetReadingInformationPowerAsync(string billNumber);

        Task<ResponseDTOOut<BillingReadingInformationDTO>> GetReadingInformationGasAsync(string billNumber);

        Task<ResponseDTOOut<BillingDateInformationDTO>> GetDateInformationsAsync(int entryNumber);

        Task<ResponseDTOOut<Dictionary<string, string>>> GetRectificationDocumentsAsync(List<string> documentNumbers);

        /// <summary>
        /// tenantId is a short, not an int.
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, string>>> GetLatePaymentExemptionReasonsAsync(short tenantId);

        Task<ResponseDTOOut<string>> InsertLatePaymentExemptionRequest(LatePaymentExemptionRequestDTOIn latePaymentExemptionRequestDTOIn);

        Task<ResponseDTOOut<ERPLedgerEntryDataForReminderDTOOut>> GetLedgerEntryDataForReminderAsync(int billMovementId);

        Task<ResponseDTOOut<ERPInstallmentsDataDTOOut>> GetInstallmentsDataOnBillAsync(string billId);

        Task<ResponseDTOOut<bool>> CreateBillAdjustmentAsync(AdjustmentDTO adjustmentData, string erpUserId);

        /// <summary>
        /// Shares R01DTO and erpOfficeCode with CreateR01FromSm1Async.
        /// </summary>
        Task<ResponseDTOOut<string>> CreateR01Async(R01DTO data, string erpOfficeCode);

        Task<ResponseDTOOut<string>> CreateR01FromSm1Async(R01DTO data, string erpOfficeCode);

        Task<ResponseDTOOut<IEnumerable<BillInstallmentDTOOut>>> GetBillInstallmentsDetails(string billNumber);

        Task<ResponseDTOOut<TableResponseDTOOut<AdjustmentArchiveDTOOut>>> GetAdjustmentsArchiveAsync(AdjustmentArchiveDTOIn archivedImportsDTOIn);

        Task<ResponseDTOOut<bool>> UpdateJobTaskAsync(string jobCode, string businessRegistrationCategory, string vatBusinessRegistrationCategory, string customerRegistrationCategory, string operationType);

        /// <summary>
        /// Costs, prices and amounts are passed as separate decimals. Nothing in this signature
        /// derives one from another, so the caller supplies each value.
        /// </summary>
        Task<ResponseDTOOut<bool>> CreateJobTaskBillingLineAsync(
            string jobCode,
            string taskCode,
            string resourceType,
            string activeAccount,
            string description,
            string description2,
            decimal quantity,
            string unitOfMeasurementCode,
            decimal unitaryCost,
            decimal totalCost,
            decimal unitaryPrice,
            decimal lineAmount,
            decimal registrationQuantity,
            decimal billedAmount,
            string businessCategoryRegistration);

        /// <summary>
        /// Returns only a bool, so the resulting temporary number has to be read with
        /// GetTemporaryInvoiceNumberAsync using the same job and task codes.
        /// </summary>
        Task<ResponseDTOOut<bool>> CreateTemporaryInvoiceFromJobTaskAsync(string jobCode, string taskCode);

        Task<ResponseDTOOut<bool>> DeleteJobPlanningLinesAsync(string jobCode, string taskCode);

        Task<ResponseDTOOut<string>> GetTemporaryInvoiceNumberAsync(string jobCode, string taskCode);

        /// <summary>
        /// Sets withholding tax data on a temporary invoice identified by its number.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateTemporaryInvoiceAsync(string temporaryInvoiceNumber, string withholdingTaxCode, decimal withholdingTaxExcludedAmount);

        Task<ResponseDTOOut<bool>> UpdateTemporaryInvoiceLineAsync(
            string temporaryInvoiceNumber,
            string vatBusinessRegistrationCategory,
            string vatBusinessRegistrationServiceArticle,
            DateTime competencePeriodStartDate,
            DateTime competencePeriodEndDate,
            string description,
            string description2,
            decimal amount);

        /// <summary>
        /// Returns the amounts of a temporary invoice as ERPInvoiceAmountDTO.
        /// </summary>
        Task<ResponseDTOOut<ERPInvoiceAmountDTO>> GetTemporaryInvoiceAmountsAsync(string temporaryInvoiceNumber);

        Task<ResponseDTOOut<bool>> UpdateTemporaryInvoiceWorkDescriptionAsync(string temporaryInvoiceNumber, string workDescription);

        /// <summary>
        /// Takes the temporary number and an operationType string, the same kind of string that
        /// UpdateJobTaskAsync accepts.
        /// </summary>
        Task<ResponseDTOOut<string>> FactoryInvoicingTemporaryInvoiceRegistrationAsync(string temporaryInvoiceNumber, string operationType);

        Task<ResponseDTOOut<ERPInvoiceRegistrationDataDTO>> GetInvoiceRegistrationDataAsync(string invoiceNumber);

        /// <summary>
        /// The invoice-track queries here and at 242, 244 and 280 all take the same customer,
        /// service type and date-range arguments.
        /// </summary>
        Task<ResponseDTOOut<List<ERPInvoiceTrackBillDetailDTO>>> GetInvoiceTrackCustomerBillDetailAsync(string customerCode, string serviceTypeCode, DateTime startDate, DateTime endDate);

        Task<ResponseDTOOut<List<ERPInvoiceTrackBillHeaderDTO>>> GetInvoiceTrackCustomerBillHeaderAsync(string customerCode, string serviceTypeCode, DateTime startDate, DateTime endDate);

        Task<ResponseDTOOut<List<ERPInvoiceTrackReadingHeaderDTO>>> GetInvoiceTrackCustomerReadingsAsync(string customerCode, string serviceTypeCode, DateTime startDate, DateTime endDate);

        /// <summary>
        /// Takes rows extracted from an import and returns the movements found for them.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ERPMovementToCashInDTOOut>>> SearchMovementsToCashInAsync(IEnumerable<ImportRowExtractedDataDTO> incomeRows);

        Task<ResponseDTOOut<ERPBillSearchTableResultDTO>> GetBillsFromSearchAsync(InvoiceSearchFilterDTOIn filter, PermissionsFilterDTO permissions);

        /// <summary>
        /// The bill is identified by a long payment id together with the customer's tax code.
        /// </summary>
        Task<ResponseDTOOut<ERPPagoPaBillDataDTOOut>> GetPagoPaBillDataAsync(long pagoPaPaymentId, string customerTaxCode);

        Task<ResponseDTOOut<bool>> SetPayedPagoPaDocumentAsync(string documentNumber);

        /// <summary>
        /// Returns a string-to-bool dictionary for the given document numbers.
        /// </summary>
        Task<ResponseDTOOut<Dictionary<string, bool>>> GetPagoPaBillsInPaymentAsync(IEnumerable<string> documentNumbers);

        /// <summary>
        /// Takes a start date, a total amount and an installment count, and returns the
        /// calculation.
        /// </summary>
        Task<ResponseDTOOut<ERPInstallmentsCalculationDTOOut>> CalculateInstallmentsAsync(DateTime installmentsDate, decimal amount, int installmentNr);

        /// <summary>
        /// statusToExclude is a single ERPPaymentBillStatusEnum value.
        /// </summary>
        Task<ResponseDTOOut<List<ErrorPaymentBillDTO>>> GetErrorPaymentBillListAsync(
            DateTime dateToCheck,
            ERPPaymentBillStatusEnum statusToExclude);

        Task<ResponseDTOOut<string>> GetInvoiceNumberFromDocumentNumberOfInstallmentAsync(string registrationID);

        /// <summary>
        /// A string overload of GetBillDetailsAsync that returns a list of ERPBillDetailDTO instead
        /// of a table DTO.
        /// </summary>
        Task<ResponseDTOOut<List<ERPBillDetailDTO>>> GetBillDetailsAsync(string documentNumber);

        /// <summary>
        /// Takes no parameters.
        /// </summary>
        Task<ResponseDTOOut<List<OfferToWriteInMyGateDTO>>> GetOfferToWriteInMyGateAsync();

        Task<ResponseDTOOut<BillCreditCollectionDetailsDto>> GetBillDetailsForCreditCollectionAsync(string billNumber, string contractCode);

        /// <summary>
        /// Uses documentNr, the same argument GetMovementNumberAsync takes.
        /// </summary>
        Task<ResponseDTOOut<List<InstallmentsRow>>> GetBillingListForInstallmentsRevocationAsync(string documentNr);

        Task<ResponseDTOOut<int>> GetMovementNumberAsync(string documentNr);

        Task<ResponseDTOOut<List<InstallmentsRevocationDetailsDTO>>> GetInstallmentsPlanForRevocationInfoAsync(InstallmentsRevocationHeaderDTO header);

        Task<ResponseDTOOut<List<BillIsPayToReactivateDTO>>> GetBillToPayListAsync(string customerCode, int sddThresholdDays);

        Task<ResponseDTOOut<string>> GetBillNumberFromDocumentNumber(string documentNumber);

        /// <summary>
        /// Returns the same DTO type as GetInvoiceTrackCustomerReadingsAsync.
        /// </summary>
        Task<ResponseDTOOut<List<ERPInvoiceTrackReadingHeaderDTO>>> GetInvoiceTrackCustomerEstimationsAsync(string customerCode, string serviceTypeCode, DateTime startDate, DateTime endDate);
        /// <summary>
        /// Takes only a date range.
        /// </summary>
        Task<ResponseDTOOut<List<VatSalesReportItemDTO>>> GetVatSalesReportDataAsync(DateTime fromDate, DateTime toDate);
        /// <summary>
        /// Takes no parameters and returns a list of SalesInvoiceToRecord.
        /// </summary>
        Task<ResponseDTOOut<List<SalesInvoiceToRecord>>> GetSalesInvoiceToRecordAsync();
    }
}
