/*
 * Holds paging, sorting and three select filters for the index configuration list; each select
 * defaults to an empty instance rather than null.
 */
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOETRMConsumptionPackageIndexConfigFiltersDTOIn
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public Select2DTO ServiceTypeSelect { get; set; } = new Select2DTO();
        public Select2DTO ZoneCodeSelect { get; set; } = new Select2DTO();
        public Select2DTO RDOSellPriceTypeSelect { get; set; } = new Select2DTO();
        /// <summary>
        /// SortDirection and SortLabel are free strings, and nothing in this class restricts their
        /// values.
        /// </summary>
        public string SortDirection { get; set; }
        public string SortLabel { get; set; }
    }
}
