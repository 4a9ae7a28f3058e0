/*
 * Declares shop-related operations: customer-care timetable and phone numbers, appointment topics,
 * shop data, and listing, creating and deleting shop appointments. Each member returns a Task of
 * ResponseDTOOut and takes an application type that defaults to ReservedArea. Appointment lookups
 * are scoped by an access email, a shop id, a start date and a month count.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.DTO.ReservedArea;
using galneRix.Com.Models.Enums.Com;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace galneRix.Com.Models.Interfaces.Com.BL.ReservedArea
{
    public interface IShopService
    {
        Task<ResponseDTOOut<ERPCustomerCareTimeTableDTOOut>>
            GetCustomerCareTimeTableAsync(Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<IEnumerable<ERPCustomerCarePhoneNumberDTOOut>>>
            GetCustomerCarePhoneNumbersAsync(Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<IEnumerable<SelectOptionResponseDTOOut>>>
            GetAppointmentTopicsAsync(Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Both filters are nullable and default to null, so a call with no arguments passes no
        /// shop id and no appointment flag.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ShopDTOOut>>>
            GetShopsDataAsync(
                            string? shopId = null,
                            bool? appointments = null,
                            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Shares its exact parameter list and result type with GetShopAppointmentsAvaibleAsync;
        /// only the method chosen tells the two queries apart.
        /// </summary>
        Task<ResponseDTOOut<IEnumerable<ERPShopAppointmentDTOOut>>>
            GetShopAppointmentsAsync(
                            string accessEmail,
                            string shopId,
                            DateTime start,
                            int month,
                            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        Task<ResponseDTOOut<IEnumerable<ERPShopAppointmentDTOOut>>>
            GetShopAppointmentsAvaibleAsync(
                            string accessEmail,
                            string shopId,
                            DateTime start,
                            int month,
                            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Creation needs the logged-in user as well as the appointment DTO, and reports the
        /// outcome as a wrapped bool.
        /// </summary>
        Task<ResponseDTOOut<bool>>
            CreateAppointmentAsync(
                            LoggedUserDTOOut loggedUser,
                            ERPShopAppointmentDTOIn appointment,
                            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);

        /// <summary>
        /// Deletion is by appointment id alone, with no user or shop argument.
        /// </summary>
        Task<ResponseDTOOut<bool>>
            DeleteAppointmentAsync(
                            string appointmentId,
                            Enums.Com.Enums.ApplicationType appType = Enums.Com.Enums.ApplicationType.ReservedArea);
    }
}
