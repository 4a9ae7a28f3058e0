using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ERP.Offer;
using galneRix.Com.Models.DTO.MyGate;
using static galneRix.Com.Models.DTO.MyGate.Tariff;
using galneRix.Com.Models.Enums.Com;
using galneRix.Com.Models.Enums.ERP.Lorlevex;
using galneRix.Com.Models.Enums.MyGate;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static galneRix.Com.Models.Enums.Com.ERPEnums;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPOfferManager
    {
        Task<List<string>> QVDExtractRegionsListPreliminary(string tipoServizio, ERPLorlevexEnums.MubiTipoMercato mercato, DateTime dataInizio, DateTime dataFine);

        void QVDReportRequestsDelinquency(DateTime dal, DateTime al,
            out int totaleSM1, out int totaleSM1negative, out int totaleSM1negativeFattibilita,
            out int totaleTagli, out int totaleTagliNegativi);

        Task<List<ERPReportUserRegionsQVD>> QVDReportUsersActiveRegions(string tipoServizio, DateTime allaData);

        Task<List<Models.DTO.ERP.ERPSalesReportQVD>> QVDSalesReport(string tipoServizio, DateTime dallaDataBolletta, DateTime allaDataBolletta);

        /// <summary>
        /// Read the list of regions that have posts in an interval of dates, used in QVD (sales tool) reports.
        /// </summary>
        /// <param name="tipoServizio"></param>
        /// <param name="mercato"></param>
        /// <param name="dataInizio"></param>
        /// <param name="dataFine"></param>
        /// <returns></returns>
        Task<List<string>> QVDReportRegionsList(string tipoServizio, int mercato, DateTime dataInizio, DateTime dataFine);
        Task<int> QVDTotalActiveUsers(string tipoServizio, DateTime allaData);

        /// <summary>
        /// Read the list of regions that have users, used in QVD (sales tool) reports.
        /// </summary>
        /// <param name="tipoServizio"></param>
        /// <param name="allaData"></param>
        /// <returns></returns>
        Task<List<ERPReportActiveUsersQVD>> QVDReportActiveUsers(string tipoServizio, DateTime allaData);

        /// <summary>
        /// Calcola report incassi
        /// </summary>
        /// <param name="tipoServizio"></param>
        /// <param name="dal"></param>
        /// <param name="al"></param>
        /// <param name="mesiIncasso">Per quanti mesi viene calcolato l'incasso delle bollette fatturate.</param>
        /// <returns></returns>
        Task<List<Models.DTO.ERP.ERPCashedReportQVD>> QVDReportCashedSales(string tipoServizio, DateTime dal, DateTime al,
            Interfaces.Logging.ILogger logger, int mesiIncasso = 24);

        Task<ERPSaleOfferData> GetOfferSaleInfoAsync(string offerCode);

        /// <summary>
        /// Checks if the promo code is valid.
        /// It is valid ifQueueCode filter is not present or if the PromoCode QueueCode is the same as the Filter QueueCode.
        /// </summary>
        /// <param name="contractType">The contract type code.</param>
        /// <param name="offerCode">The commercial offer code.</param>
        /// <param name="promoCode">A promotional code.</param>
        /// <returns></returns>
        Task<bool> IsPromoCodeValid(string contractType, string offerCode, string promoCode);

        /// <summary>
        /// Calculates the gas offer price without taxes and VAT.
        /// </summary>
        /// <param name="offerCode">The commercial offer code.</param>
        /// <returns>The gas offer price</returns>
        Task<decimal> GetGasOfferPriceAsync(string offerCode);

        /// <summary>
        /// Calculates the energy efficiency offer price without taxes and VAT.  
        /// </summary>
        /// <param name="offerCode">The commercial offer code.</param>
        /// <returns>The energy efficiency offer default price for gas and electricity</returns>
        Task<ERPEEPricesDTOOut> GetEEOfferPriceAsync(string offerCode);

        Task<ResponseDTOOut<Dictionary<string, string>>> GetCommercialOffer(ServiceTypeEnum? serviceType, string contractType, SalesChannelsEnum? channel, bool isContractModification, string enquiryType, string agentCode, List<string> filteredOfferList = null);
        Task<ResponseDTOOut<OfferMandatoryFieldsDTO>> GetOfferMandatoryFieldsAsync(string offerCode, string serviceType);

        Task<ResponseDTOOut<Dictionary<string, string>>> GetDiscountsAsync(SubjectTypeEnum subjectType, ServiceTypeEnum serviceType, string salesAgentCode,
            string offer, string relatedDiscounts, string serviceRequestType, bool isRequest, bool isContractModification,
            bool isPassive, bool isConsumption, bool isBonus, bool isSepa, bool isEmail, bool isContractualChanges = false);

        Task<ResponseDTOOut<DiscountValuesDTO>> GetDiscountValuesAsync(string discountCode);

        Task<ResponseDTOOut<List<string>>> GetCheckPromotionalCodeAsync(
         string promotionalCode, SubjectTypeEnum subjectType, ServiceTypeEnum serviceType, string salesAgentCode,
            string offer, string relatedDiscounts, string serviceRequestType, bool isRequest, bool isContractModification);

        Task<ResponseDTOOut<string>> GetPromotionalRelatedDiscountAsync(string promotionalCode);

        Task<ResponseDTOOut<string>> GetSIIOfferCodeAsync(string offerCode);

        Task<ResponseDTOOut<decimal>> GetDiscountOnOfferAsync(string offerCode);

        /// <summary>
        /// Read a discount by its code.
        /// </summary>
        /// <param name="discountTypeCode">The discount type code. Retrieved from the config in the CommercialOfferManager.</param>
        /// <returns></returns>
        Task<ResponseDTOOut<ERPDiscountDTO>> ReadDiscountByTypeAsync(string discountTypeCode, bool obsoleteCheck = true);

        Task<ResponseDTOOut<string>> ReadOfferDescriptionAsync(string offerCode);

        /// <summary>
        /// Read edit costs items against the edit options
        /// </summary>
        /// <param name="serviceType">The service type.</param>
        /// <param name="requestType">The service request type.</param>
        /// <param name="distributorCode">The remi code of the point of delivery.</param>
        /// <param name="meterType">The type of the POD's meter.</param>
        /// <param name="istatCode">The Istat code of the service request type.</param>
        /// <param name="requestPower">The power consumed by the user.</param>
        /// <param name="salesAgentCode">The code of the sales agent</param>
        /// <returns>A collection of <see cref="ERPCostDetailsDTO"/> objects.</returns>
        Task<ResponseDTOOut<IEnumerable<ERPCostDetailsDTO>>> ReadRequestCostDetailsAsync(
            string serviceType,
            string requestType,
            string distributorCode,
            string meterType,
            string istatCode,
            decimal requestPower,
            string salesAgentCode);

        /// <summary>
        /// Retrieves the list of items that are taxed for a given exemption.
        /// </summary>
        /// <param name="itemCodes">A list of item codes.</param>
        /// <param name="exemptionCode">The VAT exemption code.</param>
        /// <returns>A dictionary of Taxability of type <see cref="Dictionary{string, bool}"/>.</returns>
        Task<ResponseDTOOut<IDictionary<string, bool>>> GetArticlesTaxabilityAsync(IEnumerable<string> itemCodes, string exemptionCode);

        /// <summary>
        /// Read edit costs items against the work details
        /// </summary>
        /// <param name="serviceRequestCode">The service request code.</param>
        /// <returns></returns>
        Task<ResponseDTOOut<IEnumerable<ERPCostDetailsDTO>>> ReadMC1CostDetailsAsync(string serviceRequestCode);

        Task<bool> CheckCodeFilter(string filter, string code);

        /// <summary>
        /// Returns all the open offers from ERP
        /// </summary>
        /// <param name="filters">Select2 filter collection</param>
        /// <param name="rowType">Type of output row to be returned.</param>
        /// <returns>Select2DTO With options for the offers</returns>
        Task<ResponseDTOOut<List<Select2DTO>>> GetOffersAsync(Select2ResultDTO filters, OfferRowTypeEnum rowType, MyGateEnums.ServiceTypesEnum serviceType, DateTime offerDate);

        /// <summary>
        /// Get Product (offer/article/gb )  description for the specified code.
        /// </summary>
        /// <param name="productCode"></param>
        /// <returns>The description </returns>
        Task<ResponseDTOOut<string>> GetProductDescriptionAsync(string productCode);

        /// <summary>
        /// Gets the setup expenses report.
        /// </summary>
        /// <param name="filtersDto">Filters DTO to filter the report.</param>
        /// <returns>A collection of <see cref="ReportSetupExpensesDTO"/> objects.</returns>
        Task<ResponseDTOOut<List<ReportSetupExpensesDTO>>> GetSetupExpensesReportAsync(DocumentSetupExpensesReportFilterDTO filtersDto);

        /// <summary>
        /// Gets the UTF report.
        /// </summary>
        /// <param name="filtersDto">Filters DTO to filter the report.</param>
        /// <returns>A collection of <see cref="UtfReportRecord"/> objects.</returns>
        Task<ResponseDTOOut<List<UtfReportRecord>>> GetUTFReportAsync(ReportUtfFilterDto filtersDto);

        /// <summary>
        /// Gets the distinct BP category codes.
        /// </summary>
        /// <returns>A collection of DTO Select2DTO.</returns>
        Task<ResponseDTOOut<List<Select2DTO>>> GetCategoryBusinessPostingGroupAsync();

        /// <summary>
        /// Gets the users report.
        /// </summary>
        /// <param name="tipoFornitura">Type of energy directive.</param>
        /// <returns></returns>
        Task<ResponseDTOOut<List<UserReportDTO>>> GetUsersReportAsync(string tipoFornitura);

        /// <summary>
        /// Gets the offers report.
        /// </summary>
        /// <param name="tipoFornitura">Type of energy directive.</param>
        /// <param name="FiltroOfferteDallaDataInizio">From the initial date of the offers.</param>
        /// <returns></returns>
        Task<ResponseDTOOut<List<OfferReportDto>>> GetOffersReportAsync(string tipoFornitura, DateTime FiltroOfferteDallaDataInizio);

        Task<ResponseDTOOut<String>> GetOfferDescriptionFromOfferCodeAsync(string offerCode);


    }
}
