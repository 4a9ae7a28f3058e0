/*
 * Defines the data shapes for billing management: a paged, filtered table request with its
 * response rows, imported spreadsheet headers with their detail lines, and records for pending
 * bills, active invoices and notification mail. A TernaBillingManagementTableDTOIn wraps paging
 * and sort fields, a TernaFilterTableDTOIn and export rows, and the response returns a total
 * together with TernaBillingManagementDTO rows. The filter's three select properties keep a
 * numeric id in step with the chosen item each time they are assigned. No other type holds logic,
 * and no state is shared. Every list starts empty except DetailList.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// One row of the billing table. The Company-prefixed fields sit beside their unprefixed
    /// counterparts (quantity, draft amount, regulation mode), so both values travel in the same
    /// row. Only Id and StatusId are non-nullable value types, so a missing date, amount or
    /// quantity stays null instead of reading as zero.
    /// </summary>
    public class TernaBillingManagementDTO
    {
        public int Id { get; set; }
        public DateTime? DraftDate { get; set; }
        public short? YearCompetence { get; set; }
        public short? MonthCompetence { get; set; }
        public string Contract { get; set; }
        public string BurdenType { get; set; }
        public string DraftId { get; set; }
        public string DraftReferenceId { get; set; }
        public string EconomicRegulationMode { get; set; }
        public string CompanyEconomicRegulationMode { get; set; }
        public long? Quantity { get; set; }
        public long? CompanyQuantity { get; set; }
        public decimal? DraftAmount { get; set; }
        public decimal? CompanyDraftAmount { get; set; }
        public decimal? InvoiceAmount { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? InvoiceExpirationDate { get; set; }
        public DateTime? ImportDate { get; set; }
        public string Session { get; set; }
        public string DraftType { get; set; }
        public string AppropriationName { get; set; }
        public string OperationTypeName { get; set; }
        public string VatRegime { get; set; }
        public string SDIStatus { get; set; }
        public short StatusId { get; set; }
        public string StatusName { get; set; }
        public string CogeCode { get; set; }

    }
    /// <summary>
    /// Filter criteria for the table. Dates and competence years come as From/To pairs, and every
    /// member is nullable or a reference, so a new instance carries no criterion at all.
    /// </summary>
    public class TernaFilterTableDTOIn
    {
        public DateTime? DraftDateFrom { get; set; }
        public DateTime? DraftDateTo { get; set; }
        public short? YearCompetenceFrom { get; set; }
        public short? YearCompetenceTo { get; set; }
        public short? MonthCompetence { get; set; }
        public string Contract { get; set; }
        public string BurdenType { get; set; }
        public string DraftId { get; set; }
        public string InvoiceNumber { get; set; }
        public string Session { get; set; }
        public DateTime? InvoiceDateFrom { get; set; }
        public DateTime? InvoiceDateTo { get; set; }
        public DateTime? InvoiceExpirationDateFrom { get; set; }
        public DateTime? InvoiceExpirationDateTo { get; set; }
        public DateTime? ImportDateFrom { get; set; }
        public DateTime? ImportDateTo { get; set; }


        /// <summary>
        /// Backing fields for the three select properties below; their setters also write the
        /// matching numeric id properties.
        /// </summary>
        private Select2DTO _approprationType;
        private Select2DTO _operationType;
        private Select2DTO _status;
        /// <summary>
        /// Assigning a select also updates AppropriationTypeId. Null clears the id, and an Id that
        /// parses as a short sets it (Id "7" gives 7). An Id that fails to parse, such as "abc" or
        /// "40000" (above 32767), leaves the previous id unchanged. The link runs one way only:
        /// setting AppropriationTypeId directly leaves this select as it was.
        /// </summary>
        public Select2DTO ApproprationType
        {
            get { return _approprationType; }
            set
            {
                _approprationType = value;
                if (_approprationType != null)
                {
                    if (short.TryParse(_approprationType.Id, out short appropriationTypeId))
                        AppropriationTypeId = appropriationTypeId;
                }
                else
                    AppropriationTypeId = null;
            }
        }

        public short? AppropriationTypeId { get; set; }
        /// <summary>
        /// Same pattern, feeding OperationTypeId. Null clears it, a parsable Id sets it, and an
        /// unparsable Id keeps the old value.
        /// </summary>
        public Select2DTO OperationType
        {
            get { return _operationType; }
            set
            {
                _operationType = value;
                if (_operationType != null)
                {
                    if (short.TryParse(_operationType.Id, out short operationTypeId))
                        OperationTypeId = operationTypeId;
                }
                else
                    OperationTypeId = null;
            }
        }

        public short? OperationTypeId { get; set; }
        /// <summary>
        /// Same pattern for StatusId: an Id of "2" sets StatusId to 2, while assigning null resets
        /// StatusId to null.
        /// </summary>
        public Select2DTO Status
        {
            get { return _status; }
            set
            {
                _status = value;
                if (_status != null)
                {
                    if (short.TryParse(_status.Id, out short statusId))
                        StatusId = statusId;
                }
                else
                    StatusId = null;
            }
        }

        public short? StatusId { get; set; }
    }
    /// <summary>
    /// Request for one page of the table. Page and PageSize pick the slice, SortLabel and
    /// SortDirection the ordering, and Filter narrows the rows. Filter and ExcelData start as empty
    /// instances, so they are non-null unless a caller assigns null.
    /// </summary>
    public class TernaBillingManagementTableDTOIn
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public string? SortLabel { get; set; }
        public string? SortDirection { get; set; }
        public TernaFilterTableDTOIn Filter { get; set; } = new TernaFilterTableDTOIn();
        public List<TernaBillingExcelDataDTOOut> ExcelData { get; set; } = new List<TernaBillingExcelDataDTOOut>();

    }
    /// <summary>
    /// TotalItems is set independently of TernaBillingList, so it can report the full count of
    /// matches while the list holds only one page.
    /// </summary>
    public class TernaBillingManagementTableDTOOut
    {
        public int TotalItems { get; set; }

        public List<TernaBillingManagementDTO> TernaBillingList { get; set; } = new List<TernaBillingManagementDTO>();
    }
    /// <summary>
    /// Paged request over imported header records; unlike the management request, it has no filter
    /// object.
    /// </summary>
    public class TernaBillingConsumptionTableDTOIn
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public string? SortLabel { get; set; }
        public string? SortDirection { get; set; }
        public List<TernaBillingXlsxDataDTOOut> XlsxData { get; set; } = new List<TernaBillingXlsxDataDTOOut>();
    }
    /// <summary>
    /// One page of detail lines, with a total kept separately from the list's count.
    /// </summary>
    public class TernaBillingConsumptionDetailsTableDTOOut
    {
        public int TotalItems { get; set; }

        public List<TernaBillingXlsxDetailData> TernaConsumptionList { get; set; } = new List<TernaBillingXlsxDetailData>();
    }

    /// <summary>
    /// One page of imported header records; each header can carry its own detail lines in
    /// DetailList.
    /// </summary>
    public class TernaImportedXlsxBillingDataDTOOut
    {
        public int TotalItems { get; set; }

        public List<TernaBillingXlsxDataDTOOut> TernaHeaderList { get; set; } = new List<TernaBillingXlsxDataDTOOut>();
    }

    /// <summary>
    /// Both fields are non-nullable, so an instance that was never filled in reads year 0 and month
    /// 0.
    /// </summary>
    public class TernaActiveInvoiceToBeIssuedDTO
    {
        public short YearCompetence { get; set; }
        public short MonthCompetence { get; set; }
    }

    /// <summary>
    /// All six fields also appear on TernaPendingBillDTO, with the same names and types.
    /// </summary>
    public class TernaDataForPendingBillNotices
    {
        public string DraftId { get; set; }
        public string AccountNumber { get; set; }
        public string TariffCode { get; set; }
        public string ArticleNumber { get; set; }
        public string VatRegime { get; set; }
        public string CogeCode { get; set; }  
    }

    /// <summary>
    /// Here Quantity is a non-nullable decimal rather than the long? used on the table rows. Both
    /// dates are non-nullable, so they read DateTime.MinValue until they are assigned.
    /// </summary>
    public class TernaActiveInvoiceDTO
    {
        public string No { get; set; }
        public string DraftId { get; set; }
        public decimal Quantity { get; set; }
        public DateTime DueDate { get; set; }
        public DateTime BillingDate { get; set; }
    }

    /// <summary>
    /// Export row made of a subset of TernaBillingManagementDTO's fields under the same names, all
    /// nullable or references. It lacks Id, the quantities, the status, VAT and accounting fields,
    /// and the appropriation and operation names.
    /// </summary>
    public class TernaBillingExcelDataDTOOut
    {
        public short? YearCompetence { get; set; }
        public short? MonthCompetence { get; set; }
        public string BurdenType { get; set; }
        public DateTime? DraftDate { get; set; }
        public decimal? DraftAmount { get; set; }
        public decimal? CompanyDraftAmount { get; set; }
        public string DraftId { get; set; }
        public string DraftReferenceId { get; set; }

        public string EconomicRegulationMode { get; set; }
        public string CompanyEconomicRegulationMode { get; set; }
        public decimal? InvoiceAmount { get; set; }
        public string InvoiceNumber { get; set; }
        public string DraftType { get; set; }
        public string Contract { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? InvoiceExpirationDate { get; set; }
        public DateTime? ImportDate { get; set; }
        public string Session { get; set; }
    }

    /// <summary>
    /// Imported header record. Year, month and both draft amounts are non-nullable, so absent
    /// values read as 0, while the invoice amount, quantities and dates stay nullable.
    /// </summary>
    public class TernaBillingXlsxDataDTOOut
    {
        public string RecordType { get; set; }
        public string CompanyName { get; set; }
        public string VatNumber { get; set; }
        public short YearCompetence { get; set; }
        public short MonthCompetence { get; set; }
        public string Contract { get; set; }
        public string EconomicNatureId { get; set; }
        public string FlagArs { get; set; }
        public string FlagAp { get; set; }
        public decimal DraftAmount { get; set; }
        public decimal CompanyDraftAmount { get; set; }
        public string DraftId { get; set; }
        public string DraftReferenceId { get; set; }
        public string EconomicRegulationMode { get; set; }
        public string CompanyEconomicRegulationMode { get; set; }
        public decimal? InvoiceAmount { get; set; }
        public long? DraftQuantity { get; set; }
        public long? CompanyDraftQuantity { get; set; }
        public string InvoiceNumber { get; set; }
        public string InvoiceReferenceNumber { get; set; }
        public DateTime? DraftExpirationDate { get; set; }
        public string? UserNotes { get; set; }
        public DateTime? InitialReferenceDate { get; set; }
        public DateTime? ReferenceDate { get; set; }
        public DateTime? ImportDate { get; set; }
        /// <summary>
        /// Has no initialiser, unlike the other lists in this file, so it is null until a list is
        /// assigned.
        /// </summary>
        public List<TernaBillingXlsxDetailData> DetailList { get; set; }

    }

    /// <summary>
    /// Detail line under a header record. Flags, codes, coefficients and the threshold are strings,
    /// and the numeric columns are non-nullable decimals that default to 0.
    /// </summary>
    public class TernaBillingXlsxDetailData
    {
        public string RecordType { get; set; }
        public string UpCode { get; set; }
        public string RucCode { get; set; }
        public string Macrozone { get; set; }
        public string Zone { get; set; }
        public string Municipality { get; set; }
        public string UnitName { get; set; }
        public string Area { get; set; }
        public string Range { get; set; }
        public string GeographicalRange { get; set; }
        public string EnableVol { get; set; }
        public string EnableRegSec { get; set; }
        public string EnableUnitFlag { get; set; }
        public string AbRegPrimFlag { get; set; }
        public string SourceNonProFlag { get; set; }
        public string RaFlag { get; set; }
        public string TestUpFlag { get; set; }
        public string Decriminalization { get; set; }
        public decimal ContributionsRegPrim { get; set; }
        public string LossCoefficient { get; set; }
        public string Threshold { get; set; }
        /// <summary>
        /// The only nullable value-type column in the detail line.
        /// </summary>
        public DateTime? ReferenceDate { get; set; }
        public decimal LastCalculation { get; set; }
        public decimal PreviousCalculation { get; set; }
        public decimal AdjustedDelta { get; set; }
        public decimal EnergyDelta { get; set; }
        public decimal Mo { get; set; }
        public decimal Lp { get; set; }
        public decimal Ip { get; set; }
        public decimal Measure { get; set; }
        public decimal TotMeasure { get; set; }
        public decimal Pvm { get; set; }
        public decimal Pvmc { get; set; }
        public decimal PvOriginal { get; set; }
        public decimal EneMB { get; set; }
        public decimal QtMSD { get; set; }
        public string ImbalanceSign { get; set; }
        public decimal ImbalancePhysical { get; set; }
        public decimal ImbalancePrice { get; set; }
        public decimal SalePriceMGP { get; set; }
        public decimal PurchasePriceMGP { get; set; }
        public decimal AverageSalePriceMSD { get; set; }
        public decimal AveragePurchasePriceMSD { get; set; }
        public decimal MinPurchasePriceMSD { get; set; }
        public decimal MaxSalePriceMSD { get; set; }
        public decimal AveragePriceFHourly { get; set; }
        public decimal AveragePriceFGeog { get; set; }
    }

    /// <summary>
    /// Pending bill that joins a draft's billing fields with the accounting codes also found on
    /// TernaDataForPendingBillNotices. Quantities and amount are non-nullable decimals, while
    /// EmissioneBenestare is a nullable date.
    /// </summary>
    public class TernaPendingBillDTO
    {
        public string Contract { get; set; }
        public short YearCompetence { get; set; }
        public short MonthCompetence { get; set; }
        public string EconomicRegulationMode { get; set; }
        public string BurdenType { get; set; }
        public string DraftId { get; set; }
        public DateTime? EmissioneBenestare { get; set; }
        public string VatRegime { get; set; }
        public decimal TotalQuantity { get; set; }
        public decimal AveragePriceQuantity { get; set; }
        public decimal Amount { get; set; }
        public string AccountNumber { get; set; }
        public string CogeCode { get; set; }
        public string TariffCode { get; set; }
        public string ArticleNumber { get; set; }
        public bool MainConsumption { get; set; }
    }

    /// <summary>
    /// Recipient and Bcc are each a single string.
    /// </summary>
    public class TernaNotificationMailDTOOut
    {
        public string Recipient { get; set; }
        public string Bcc { get; set; }
    }

    /// <summary>
    /// Keeps a burden type as received next to its parsed form, so both values are available
    /// together.
    /// </summary>
    public class TernaBurdenTypeParserDTO
    {
        public string OriginalBurdenType { get; set; }
        public string ParsedBurdenType { get; set; }
    }

}
