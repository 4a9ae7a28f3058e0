/*
 * Query input for the billing list with paging, sorting, a filter object that starts empty, and
 * status filters; Page starts at -1 rather than 0.
 */
using System.Collections.Generic;


namespace galneRix.Com.Models.DTO.MyGate
{
    public class SupplyBillingManagementDTOIn : BaseDTOIn
    {
        public int Page { get; set; } = -1;
        public int PageSize { get; set; }
        public string SortLabel { get; set; }
        public string SortDirection { get; set; }
        public SupplyBillingManagementFilterDTOIn Filter { get; set; } = new SupplyBillingManagementFilterDTOIn();
        public List<string> FilterStatuses { get; set; }
    }
}
