/*
 * Declares asynchronous address lookups, mostly Select2DTO lists for countries, provinces, cities
 * and toponym types. It also covers supply, bill and customer address reads and the upkeep of
 * regions and provinces. The paged region and province reads return BaseMudTableDTOOut, and their
 * batch updates take a list of changes with an optional userId.
 */
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.Com;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace galneRix.Com.Models.Interfaces.Com.BL.MyGate
{
    public interface IAddressService
    {
        Task<ResponseDTOOut<List<Select2DTO>>> GetToponymTypesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<ERPPdrSupplyDTOOut>> GetPdrSupplyAddressAsync(ERPPdrSupplyDTOIn filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCountriesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCountryByCodeAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetProvincesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetProvinceByCodeAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<List<Select2DTO>>> GetCitiesAsync(Select2ResultDTO filters);
        Task<ResponseDTOOut<ERPAddress>> GetCustomerAddressAsync(string customerCode);
        Task<ResponseDTOOut<ERPPdrSupplyDTOOut>> GetBillAddressAsync(ERPPdrSupplyDTOIn filters);
        /// <summary>
        /// Unlike the other province lookups, this one also takes an ERPEnums.ServiceTypeEnum
        /// value.
        /// </summary>
        Task<ResponseDTOOut<List<Select2DTO>>> GetRequestActiveProvincesAsync(Select2ResultDTO filters, ERPEnums.ServiceTypeEnum serviceType);
        Task<ResponseDTOOut<string>> GetCadastralCodeByCityAsync(string city);

        Task<ResponseDTOOut<BaseMudTableDTOOut<RegionDTO>>> GetRegionsAsync(RegionFilterDTOIn filter);
        /// <summary>
        /// Omitting userId passes 53. C# takes the default from the type the call is compiled
        /// against, so a call through this interface uses 53 even if an implementation declares
        /// another default.
        /// </summary>
        Task<ResponseDTOOut<bool>> UpdateRegionsBatchAsync(List<RegionUpdateDTO> updates, int userId = 53);
        Task<ResponseDTOOut<List<Select2DTO>>> GetAllRegionsForSelectAsync(string search = null);
        /// <summary>
        /// This overloads the Select2ResultDTO version above. A call that passes a bare null
        /// literal is ambiguous and will not compile, so cast the null to the intended type.
        /// </summary>
        Task<ResponseDTOOut<BaseMudTableDTOOut<ProvinceDTO>>> GetProvincesAsync(ProvinceFilterDTOIn filter);
        Task<ResponseDTOOut<bool>> UpdateProvincesBatchAsync(List<ProvinceUpdateDTO> updates, int userId = 53);
    }
}
