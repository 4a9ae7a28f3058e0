/*
 * Declares the asynchronous reading operations a business-layer service must offer: listing
 * readings at several levels of detail, fetching one reading by id, consumption data, the
 * self-reading window, and submitting self-readings. Every member returns a Task of ResponseDTOOut
 * wrapping its payload. Every member also takes an application type, which defaults to
 * ReservedArea except on PartnersSendSelfReadingAsync and IsValidApiKey, where it defaults to
 * CallCenter.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.ReservedArea.Bills;
using galneRix.Com.Models.DTO.ReservedArea.Contract;
using galneRix.Com.Models.DTO.ReservedArea.Readings;
using galneRix.Com.Models.Enums.Com;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.ReservedArea
{
    public interface IReadingService
    {
        /// <summary>
        /// Requires both code and contractId; type and date range are optional nullable filters,
        /// and paging defaults to limit 8, page 0.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ERPReadingInfoDTOOut>>> GetReadingsAsync(
            string code,
            string contractId,
            string? contractType = null,
            DateTime? fromDate = null,
            DateTime? toDate = null,
            int limit = 8,
            int page = 0,
            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Unlike the other list methods, period, limit and page have no defaults, so every caller
        /// must pass all three.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ERPReadingSpecificDataDTOOut>>> GetReadingsBasicInfoAsync(
                            string code,
                            string contractId,
                            int period,
                            int limit,
                            int page,
                            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<ConsumptionDataDTOOut>> GetConsumptionDataAsync(
            string code,
            string contractId,
            int period,
            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// The outcome comes back as a bool inside the response wrapper, tied to the given code.
        /// </summary>
        Task<ResponseDTOOut<bool>> SendSelfReadingAsync(
            string code,
            SelfReadingDTOIn selfReadingData,
            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
        /// <summary>
        /// Takes no code argument; everything needed travels in the partner DTO.
        /// </summary>
        Task<ResponseDTOOut<bool>> PartnersSendSelfReadingAsync(
            PartnersSelfReadingDTOIn selfReadingData,
            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.CallCenter);

        /// <summary>
        /// Returns its verdict inside ResponseDTOOut rather than as a bare bool, so callers must
        /// unwrap it.
        /// </summary>
        Task<ResponseDTOOut<bool>> IsValidApiKey(
            string apiKey,
            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.CallCenter);

        Task<ResponseDTOOut<SelfReadingWindowDTOOut>> GetSelfReadingWindowAsync(
            string code,
            string contractId,
            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Same filters and paging defaults as GetReadingsAsync, but here contractId is optional
        /// too, so only code is mandatory.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ReadingVeryBasicInfoDTOOut>>> GetReadingsVeryBasicInfoAsync(
            string code,
            string? contractId = null,
            string? contractType = null,
            DateTime? fromDate = null,
            DateTime? toDate = null,
            int limit = 8,
            int page = 0,
            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Looks up a single reading by its integer id, scoped by code.
        /// </summary>
        Task<ResponseDTOOut<ReadingDetailsDTOOut>> GetReadingByIdAsync(
                    string code,
                    int readingId,
                    Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
    }
}
