/*
 * Declares the billing operations: reading bills, movements and consumption, building and
 * registering invoices and service invoices, installments, refund and adjustment lookups, gas
 * transport tariffs and VAT liquidation report requests. Most methods are asynchronous and wrap
 * their payload in ResponseDTOOut, but a few return bare values and the refund and adjustment
 * lookups run synchronously. Invoice creation is keyed by a temporary invoice number that the
 * header, line and registration methods all take.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.ReservedArea.Bills;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.MyGate;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL
{
    public interface IBillService
    {
        Task<ResponseDTOOut<byte[]>> GenerateCMORReportAsync(CMORFilterDTOIn filters);

        /// <summary>
        /// One of two PrintInvoice overloads: this one returns file bytes and is picked by its
        /// (string, int, int, bool, string) argument list; the other, further down, returns a
        /// string.
        /// </summary>
        Task<ResponseDTOOut<byte[]>> PrintInvoice(string codiceContratto, int annoFattura, int numeroFattura, bool esitoOperazione, string errore);

        /// <summary>
        /// These four return bare results without ResponseDTOOut; GetBills pages by limit and page
        /// and filters on contract, contract type, paid flag and period.
        /// </summary>
        Task<IEnumerable<ERPBillBasicInfoDTOOut>> GetBills(string code, string contractId, string contractType, string paid, int period, int limit, int page);
        Task<ERPBillDTOOut> GetBill(string code, string billId);
        Task<string> GetContractIdFromBillId(string code, string billId);
        Task<ConsumptionDataDTOOut> GetConsumptionData(string code, string contractId, int period);
        Task<ResponseDTOOut<IEnumerable<ERPBillMovementDTOOut>>> GetBillMovements(string code, string billid);

        Task<NexiTransactionDTOOut> GetNexiTransactionData(string code, string billId, string movementNumber, string baseReturnUrl);

        /// <summary>
        /// Opens an invoice under temporaryInvoiceNumber; the service variant below adds a
        /// workDescription, and UpdateInvoiceHeader changes customer and work description by the
        /// same number.
        /// </summary>
        Task<ResponseDTOOut<string>> CreateInvoiceHeader(string customerCode, string contractCode, DateTime invoiceDate, string paymentMethod, string paymentCondition, string shopCode, string userId, string temporaryInvoiceNumber);

        Task<ResponseDTOOut<string>> CreateServiceInvoiceHeader(string customerCode, string contractCode, DateTime invoiceDate, string paymentMethod, string paymentCondition, string workDescription, string shopCode, string userId, string temporaryInvoiceNumber);

        Task<ResponseDTOOut<string>> UpdateInvoiceHeader(string tmpInvoiceNumber, string customerCode, string workDescription);

        /// <summary>
        /// rowTipe is an integer row kind; prices are decimals with VAT included, with a separate
        /// discount. The service line adds an installation start and end.
        /// </summary>
        Task<ResponseDTOOut<string>> CreateInvoiceLine(string temporaryInvoiceNumber, int rowTipe, string accountCode, string description1, string description2, decimal quantity, decimal priceVatIncluded, decimal discount, string vatCategory, string warehouse, string serialNumber);

        Task<ResponseDTOOut<string>> CreateServiceLine(string temporaryInvoiceNumber, int rowTipe, string accountCode, string description1, string description2, decimal quantity, decimal priceVatIncluded, decimal discount, string vatCategory, string warehouse, string serialNumber, DateTime installationStart, DateTime installationEnd);

        /// <summary>
        /// This method and the two registration methods take nothing but the temporary number,
        /// which is their only link to the header and lines created above.
        /// </summary>
        Task<ResponseDTOOut<string>> UpdateSalesLine(string temporaryInvoiceNumber);

        Task<ResponseDTOOut<string>> InvoiceRegistration(string tmpInvoiceNumber);

        Task<ResponseDTOOut<string>> ServiceInvoiceRegistration(string tmpInvoiceNumber);

        /// <summary>
        /// Second PrintInvoice overload, addressed by invoice number and returning a string;
        /// checkPACopy and isPAInvoice are separate flags.
        /// </summary>
        Task<ResponseDTOOut<string>> PrintInvoice(string invoiceNumber, string userId, string fileName, bool checkPACopy, string environment, bool isPAInvoice);
        Task<ResponseDTOOut<string>> GetCustomerCodeByInvoiceNumberAsync(string invoiceNumber);
        Task<ResponseDTOOut<string>> GetCustomerCodeByTaxCodeAsync(string taxCode);
        /// <summary>
        /// Takes environment, agent name and int tenant id, the same triple as several
        /// IOpVasService methods.
        /// </summary>
        Task<ResponseDTOOut<bool>> ServiceAccountingSendManagementAsync(string environment, string agentName, int tenantId);
        Task<ResponseDTOOut<string>> GetDownloadInvoiceFileAsync(string fileName, string serviceNumber, string serviceId);
        Task<ResponseDTOOut<string>> GetDownloadServiceAccountingDocumentationAsync(string id);
        Task<ResponseDTOOut<string>> GenerateAccountingDocumentAsync(ServicesManagementUpdateStateDataDTO updateModel, string writerId, string shopCode);

        Task<ResponseDTOOut<List<Select2DTO>>> GetBillIssuesAsync(Select2ResultDTO filters);
        
        Task<ResponseDTOOut<BillContactsDTOOut>> GetBillContactsDataAsync(BillContactsDTOIn filters);

        /// <summary>
        /// Both inclusion flags default to true here; the enum variant below has no default for
        /// includeUtentCollectionType and has no includeDropPoint flag.
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetInvoicePaymentMethodsAsync(string officeCode, bool includeUtentCollectionType = true, bool includeDropPoint = true);

        Task<ResponseDTOOut<bool>> SendEmailBillInvoice(SendInvoiceDTO sendInvoiceDTO);

        Task<ResponseDTOOut<BillingListTableDTOOut>> GetBillingListAsync(BillingListTableDTOIn filters);

        Task<ResponseDTOOut<byte[]>> GetBillingFile(string documentNumber);

        Task<ResponseDTOOut<IEnumerable<Enums.Com.ERPEnums.ERPAccountingCollectionEnum>>> GetInvoicePaymentMethodsEnumsAsync(string officeCode, bool includeUtentCollectionType);

        Task<ResponseDTOOut<InvoiceInstallabilityDTOOut>> GetBillDividableIntoInstallmentsResolutionAsync(string billId, int billDetailId, bool is636 = false);

        /// <summary>
        /// Overloaded by the string version further down: this one takes a table row DTO and
        /// returns a detail table, while that one takes a document number and column headers and
        /// returns a string.
        /// </summary>
        Task<ResponseDTOOut<BillingListDetailTableDTO>> GetBillDetailsAsync(BillingListTableDTO model);

        Task<ResponseDTOOut<bool>> InsertInstallmentsAsync(InstallmentsCreationDTOIn installmentCreation);

        Task<ResponseDTOOut<BillingSendingInformationDTO>> GetPostalInformationsAsync(string billNumber);

        Task<ResponseDTOOut<bool>> CheckCustomerAccountExentableAsync(string customerAccountNumber);

        Task<ResponseDTOOut<BillingReadingInformationDTO>> GetReadingInformationsAsync(string billNumber, string serviceTypeCode);
        
        Task<ResponseDTOOut<BillingDateInformationDTO>> GetDateInformationsAsync(int entryNumber);

        Task<ResponseDTOOut<List<Select2DTO>>> GetLatePaymentExemptionReasonsAsync();

        /// <summary>
        /// Returns a Task though named without the Async suffix, as do SendEmailBillInvoice and
        /// GetBillingFile.
        /// </summary>
        Task<ResponseDTOOut<bool>> InsertLatePaymentExemptionRequest(DTO.ERP.Bills.LatePaymentExemptionRequestDTOIn exemptionRequestDTOIn);

        Task<ResponseDTOOut<bool>> SendBillReminderAsync(Enums.MyGate.MyGateEnums.ReminderSendingTypeEnum sendingType, int billMovementId, string contactSmsOrEmail);

        Task<ResponseDTOOut<byte[]>> GenerateInstallmentsReportAsync(string billId);

        /// <summary>
        /// These five lookups run synchronously and filter Select2DTO options by searchValue,
        /// unlike the asynchronous GetBillIssuesAsync.
        /// </summary>
        ResponseDTOOut<IEnumerable<Select2DTO>> GetRefundRequestSubjectTitles(string searchValue);

        ResponseDTOOut<IEnumerable<Select2DTO>> GetRefundModes(string searchValue);

        ResponseDTOOut<IEnumerable<Select2DTO>> GetRefundReasons(string searchValue);

        ResponseDTOOut<IEnumerable<Select2DTO>> GetAdjustmentReasons(string searchValue);

        ResponseDTOOut<IEnumerable<Select2DTO>> GetAdjustmentStates(string searchValue);

        Task<ResponseDTOOut<TableResponseDTOOut<AdjustmentArchiveDTOOut>>> GetAdjustmentsArchiveAsync(AdjustmentArchiveDTOIn adjustmentArchiveDTOIn);

        Task<ResponseDTOOut<IEnumerable<BillInstallmentDTOOut>>> GetBillInstallmentsDetails(string billNumber);

        Task<ResponseDTOOut<string>> CreateInvoiceTrackAsync(ERPInvoiceTrackFilterDTO model, ERPInvoiceTrackEmailDTO emailModel);
        
        Task<ResponseDTOOut<ERPBillSearchTableResultDTO>> GetBillsFromSearchAsync(InvoiceSearchFilterDTOIn filter, PermissionsFilterDTO permissions);

        Task<ResponseDTOOut<bool>> CreateR01Async(R01DTO model);

        Task<ResponseDTOOut<ERPInstallmentsCalculationDTOOut>> CalculateInstallmentsAsync(DateTime installmentsDate, decimal amount, int installmentNr);
        
        Task<ResponseDTOOut<string>> GetInvoiceNumberFromDocumentNumberOfInstallmentAsync(string documentNumber);
        /// <summary>
        /// Gas transport tariffs: fixed ones are read by parameter name within a date window, while
        /// dynamic ones can be listed, removed by code, saved and modified. These take userId as an
        /// int, whereas the invoice methods above take it as a string.
        /// </summary>
        Task<ResponseDTOOut<List<ERPTariffDTOOut>>> GetFixTransportTariffGasAsync(string parameterName, DateTime dateFrom, DateTime dateTo);
        Task<ResponseDTOOut<List<ERPTariffDTOOut>>> GetDynamicTransportTariffGasAsync(DateTime dateFrom, DateTime dateTo);
        Task<ResponseDTOOut<bool>> RemoveDynamicTransportTariffGasAsync(string tariffCode, int userId);
        Task<ResponseDTOOut<bool>> SaveDynamicTransportTariffGasAsync(ERPDynamicTransportTariffGasCreationModelDTO model, int userId);
        Task<ResponseDTOOut<bool>> ModifyDynamicTransportTariffGasAsync(ERPDynamicTransportTariffGasModificationModelDTO model, int userId);

        /// <summary>
        /// customColumnDecimalPlaces maps string keys to int decimal place counts; it is optional
        /// and null by default.
        /// </summary>
        Task<ResponseDTOOut<string>> GetBillDetailsAsync(string documentNumber, List<string> headers, IDictionary<string, int> customColumnDecimalPlaces = null);

        Task<ResponseDTOOut<List<InstallmentsRow>>> GetBillingListForInstallmentsRevocationAsync(string documentNr);

        Task<ResponseDTOOut<int>> GetMovementNumberAsync(string documentNr);

        Task<ResponseDTOOut<List<BillIsPayToReactivateDTO>>> GetBillIsPayToReactivateListAsync(string customerCode);

        /// <summary>
        /// Both VAT liquidation methods are generic over a reference-type parameter object and take
        /// a short tenant id, unlike the int tenantId elsewhere. The check takes a recipient email,
        /// while the insert takes the creating user and returns an int.
        /// </summary>
        Task<ResponseDTOOut<AgentQueueDuplicateCheckResultDTO>> CheckDuplicateRequestForVATLiquidationReportAsync<T>(short tenantId, string recipientEmail, T parameters) where T : class;

        Task<ResponseDTOOut<int>> InsertRequestForVATLiquidationReportAsync<T>(short tenantId, int creationUserId, T parameters) where T : class;
    }
}
