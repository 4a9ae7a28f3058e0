/*
 * Declares shop and customer-care operations: the three synchronous reads and the five
 * asynchronous calls all return ResponseDTOOut, covering shop data, appointment listing, creation
 * and deletion, and shop-name lookup.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.ReservedArea;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.ERP
{
    public interface IERPShopManager
    {
        ResponseDTOOut<ERPCustomerCareTimeTableDTOOut> GetCustomerCareTimeTable();
        ResponseDTOOut<IEnumerable<ERPCustomerCarePhoneNumberDTOOut>> GetCustomerCarePhoneNumbers();
        ResponseDTOOut<IEnumerable<SelectOptionResponseDTOOut>> GetAppointmentTopics();
        /// <summary>
        /// Both filters are nullable and default to null, so a caller may omit either or both.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ShopDTOOut>>> GetShopsDataAsync(string? shopId = null, bool? appointments = null);
        Task<ResponseDTOOut<IEnumerable<ERPShopAppointmentDTOOut>>> GetShopAppointmentsAsync(string accessEmail, string shopId, DateTime start, int month);
        /// <summary>
        /// Takes the logged-in user alongside the appointment input and returns a string inside the
        /// response wrapper.
        /// </summary>
        Task<ResponseDTOOut<string>> CreateAppointmentAsync(LoggedUserDTOOut loggedUser, ERPShopAppointmentDTOIn appointment);
        Task<ResponseDTOOut<bool>> DeleteAppointmentAsync(string appointmentId);
        Task<ResponseDTOOut<string>> GetShopNameAsync(string shopId);
    }
}
