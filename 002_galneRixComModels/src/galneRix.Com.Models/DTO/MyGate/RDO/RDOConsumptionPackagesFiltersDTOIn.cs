/*
 * Holds paging, sorting and two select filters for a consumption package list.
 */
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOConsumptionPackagesFiltersDTOIn
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        /// <summary>
        /// Both selects start as empty instances, so they are never null unless a caller assigns
        /// null.
        /// </summary>
        public Select2DTO ServiceTypeSelect { get; set; } = new Select2DTO();
        public Select2DTO ZoneSelect { get; set; } = new Select2DTO();
        public string SortLabel { get; set; }
        public string SortDirection { get; set; }
    }
}
