/*
 * Paging, tenant and sort input for the renovation table; Take defaults to 10 rows.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class RenovationTableFilterDTOIn
    {
        public int Skip { get; set; }

        public int Take { get; set; } = 10;

        public short TenantId { get; set; }

        public string? SortLabel { get; set; }

        public string? SortDirection { get; set; }
    }
}
