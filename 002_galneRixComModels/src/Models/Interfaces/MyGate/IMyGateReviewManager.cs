/*
 * Declares the asynchronous contract for customer review invitations: reading past sendings for a
 * tenant since a date, getting an access token, building an invitation link, emailing it,
 * recording each sending, and updating sendings with review data or a click count. Every member
 * wraps its result in ResponseDTOOut.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;

namespace galneRix.Com.Models.Interfaces.MyGate
{
    public interface IMyGateReviewManager
    {
        //Main TrustPilot Methods
        Task<ResponseDTOOut<IEnumerable<TrustPilotSendingDTOOut>>> GetReviewEmailSendingsAsync(short tenantId, DateTime minimumSendingDate, bool isReminder, string customerCode = null);
        Task<ResponseDTOOut<string>> GenerateTrustPilotAccesTokenAsync();
        Task<ResponseDTOOut<bool>> InsertReviewEmailSendingDataAsync(short tenantId, string customerCode, string trustPilotId, DateTime sendingDate, bool isReminder);
        /// <summary>
        /// token is a plain string, the same type GenerateTrustPilotAccesTokenAsync returns.
        /// </summary>
        Task<ResponseDTOOut<TrustPilotInvitationResponseDTOOut>> GenerateReviewInvitationLinkAsync(string customerCode, string customerName, string customerEmail, string token);
        Task<ResponseDTOOut<ERPCRMEmailDTOOut>> SendReviewInvitationEmailAsync(string customerEmail, string customerCode, string customerNominative, string invitationLink, bool isFromTransfer, bool isReminderEmail);
        Task<ResponseDTOOut<bool>> UpdateReviewSendingWithDataAsync(short tenantId, IEnumerable<ReviewDataDTOIn> reviewsData);
        Task<ResponseDTOOut<bool>> IncrementTrustPilotClickCounterAsync(string customerCode, short tenantId);
    }
}
