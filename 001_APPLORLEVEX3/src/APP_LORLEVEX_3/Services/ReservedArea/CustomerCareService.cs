using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;

namespace APP_LORLEVEX_3.Services.ReservedArea;

/// <summary>
/// Client of the customer care's hours and phone numbers (the customer-care part of IShopService).
/// </summary>
public class CustomerCareService : ReservedAreaService
{
    public Task<ResponseDTOOut<ERPCustomerCareTimeTableDTOOut>> GetCustomerCareTimeTableAsync() =>
        Get<ERPCustomerCareTimeTableDTOOut>("support/customer-care/timetable");

    public Task<ResponseDTOOut<List<ERPCustomerCarePhoneNumberDTOOut>>> GetCustomerCarePhoneNumbersAsync() =>
        Get<List<ERPCustomerCarePhoneNumberDTOOut>>("support/customer-care/phone-numbers");
}
