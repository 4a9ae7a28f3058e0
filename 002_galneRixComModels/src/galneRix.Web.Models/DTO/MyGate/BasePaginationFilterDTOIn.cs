/*
 * Shared paging and sorting input for filters; T is the derived filter type itself, so Clone
 * returns that concrete type with no cast needed by callers.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public abstract class BasePaginationFilterDTOIn<T> where T : class
    {
        public int TenantId { get; set; }

        public int Page { get; set; }

        public int PageSize { get; set; }

        public string? SortDirection { get; set; }

        public string? SortLabel { get; set; }

        public abstract T Clone();
    }
}
