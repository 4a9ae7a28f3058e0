/*
 * Paging input with page, page size and optional service-type and request-type filters.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class ContractWebParamTrackerDTOIn
    {
        public int Page { get; set; }

        public int PageSize { get; set; }
        public int? ServiceType { get; set; }
        public string RequestType { get; set; }
    }
}
