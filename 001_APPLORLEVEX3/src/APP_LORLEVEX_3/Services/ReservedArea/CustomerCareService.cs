using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;

namespace APP_LORLEVEX_3.Services.ReservedArea;

/// <summary>
/// Orari e numeri di telefono del servizio clienti (la parte del servizio clienti di IShopService).
/// </summary>
public class CustomerCareService : ReservedAreaService
{
    public Task<ResponseDTOOut<ERPCustomerCareTimeTableDTOOut>> GetCustomerCareTimeTableAsync() =>
        Get<ERPCustomerCareTimeTableDTOOut>("support/customer-care/timetable");

    public Task<ResponseDTOOut<List<ERPCustomerCarePhoneNumberDTOOut>>> GetCustomerCarePhoneNumbersAsync() =>
        Get<List<ERPCustomerCarePhoneNumberDTOOut>>("support/customer-care/phone-numbers");
}
