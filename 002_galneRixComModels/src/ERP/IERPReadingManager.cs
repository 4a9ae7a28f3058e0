using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ERP.AutoReading;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.MyGate.ETRM;
using galneRix.Com.Models.DTO.ReservedArea.Contract;
using galneRix.Com.Models.DTO.ReservedArea.Readings;
using static galneRix.Com.Models.Enums.Com.Enums;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPReadingManager
    {
        Task<ResponseDTOOut<ReadingDetailsDTOOut>> GetReadingByIdAsync(string code, int readingId);
        Task<ResponseDTOOut<IEnumerable<ERPReadingInfoDTOOut>>> GetReadingsAsync(string code, string contractId, string contractType, DateTime? fromDate = null, DateTime? toDate = null, int limit = 8, int page = 0);
        Task<ResponseDTOOut<IEnumerable<ERPReadingSpecificDataDTOOut>>> GetReadingsBasicInfoAsync(string code, string contractId, int period, int limit, int page);
        Task<ResponseDTOOut<string>> SendSelfReadingAsync(string code, SelfReadingDTOIn selfReadingData, ApplicationType appType);
        Task<ResponseDTOOut<string>> PartnersSendSelfReadingAsync(PartnersSelfReadingDTOIn selfReadingData);
        Task<ResponseDTOOut<bool>> IsValidApiKey(string apiKey);
        Task<ResponseDTOOut<SelfReadingWindowDTOOut>> GetContractSelfReadingWindowAsync(string contractId, bool future = false, bool calculateExtraTime = true);

        /// <summary>
        /// Gets the ISTAT code for a given city
        /// </summary>
        /// <param name="city">The city to get the ISTAT code</param>
        /// <returns>The ISTAT code for the given city</returns>
        Task<ResponseDTOOut<string>> GetIstatFromCityAsync(string city);

        /// <summary>
        /// Fetch the last reading balanced of a specific contract code. 
        /// </summary>
        /// <param name="contractCode"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<LastReadingDTO>> GetLastReadingByContractCodeAsync(string contractCode);

        /// <summary>
        /// Fetch the current balanced &amp; manual allocation reading qualification of a specific contract code.  
        /// </summary>
        /// <param name="contractCode"></param>
        /// <param name="serviceType"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<AutoReadingLastReadingDTO>> GetAutoReadingLastReadingAsync(string contractCode, string serviceType);

        /// <summary>
        /// Inserts a balanced reading based on the input details, return the id of the balanced reading and the reference reading
        /// </summary>
        /// <param name="dtoIn"></param>
        /// <returns></returns>
        Task<ResponseDTOOut<string>> InsertLastReading(BaseAutoReadingLastReadingDTO dtoIn);

        /// <summary>
        /// Gets the ISTAT code for a given province and city
        /// </summary>
        /// <param name="province">The province to get the ISTAT code</param>
        /// <param name="city">The city to get the ISTAT code</param>
        /// <returns>The ISTAT code for the given city and province</returns>
        Task<ResponseDTOOut<string>> GetIstatFromCityAndProvinceAsync(string province, string city);

        /// <summary>
        /// Get the POD daily consumption history, from first available record up to yesterday.
        /// </summary>
        /// <param name="pdr">The PDR of the customer, which belongs a POD with available history.</param>
        /// <returns>'A list of ETRM data for profile.</returns>
        Task<ResponseDTOOut<IEnumerable<ETRMProfileDataDTO>>> GetPDRDailyConsumptionHistoryGasAsync(string pdr);

        /// <summary>
        /// Queries the ERP database to get all the hourly consumption associated to a given POD.
        /// </summary>
        /// <param name="pod">The POD ID.</param>
        /// <returns>A DTO containing all the available hourly consumption.</returns>
        Task<ResponseDTOOut<IEnumerable<ERPHourlyConsumptionDTOOut>>> GetPODHourlyConsumptionHistoryEEAsync(string pod);

        /// <summary>
        /// For a list of tax codes, it looks up in the ERP all the POD associated to them.
        /// </summary>
        /// <param name="taxCodes">The tax codes to look for.</param>
        /// <returns>The list of POD IDs which are associated to the tax codes.</returns>
        Task<ResponseDTOOut<IEnumerable<string>>> GetTaxCodesAssociatedPODsAsync(IEnumerable<string> taxCodes);

        /// <summary>
        /// Queries the ERP table of users which belong to a dispatcher and returns the ID and the name (as select2 required object)
        /// </summary>
        /// <param name="search">Tax Code Filter</param>
        /// <returns>The list of codes and names of the dispatchers</returns>
        Task<ResponseDTOOut<List<Select2DTO>>> GetDispatchersAsync(string search);
        /// <summary>
        /// Queries the ERP FormPrintInstance table and retrieves the registration number from Printbook start of year
        /// </summary>
        /// <param name="dateFrom">Start Date</param>
        /// <param name="dateTo">End Date</param>
        /// <returns>The registration number</returns>
        Task<ResponseDTOOut<int>> GetPrintBookNewspaperRegistrationNumberAsync(DateTime dateFrom, DateTime dateTo);
    }
}
