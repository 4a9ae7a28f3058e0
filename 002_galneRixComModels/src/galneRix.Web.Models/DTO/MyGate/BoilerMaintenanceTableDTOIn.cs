/*
 * Carries paging, sorting and a nested filter object for a boiler maintenance table query.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class BoilerMaintenanceTableDTOIn 
    {
        public int Page { get; set; }

        public int PageSize { get; set; }

        public string? SortLabel { get; set; }

        public string? SortDirection { get; set; }

        /// <summary>
        /// Created with new(), so callers can set filter fields without first checking for null.
        /// </summary>
        public BoilerMaintenanceFiltersDTOIn Filters { get; set; } = new ();
    }

    public class BoilerMaintenanceFiltersDTOIn
    {
        public string? CustomerName { get; set; }

        public string? CompanyName { get; set; }

        public string? TaxCode { get; set; }

        public string? VatCode { get; set; }

        public string? ContractCode { get; set; }

        public string? CustomerCode { get; set; }
    }
}
