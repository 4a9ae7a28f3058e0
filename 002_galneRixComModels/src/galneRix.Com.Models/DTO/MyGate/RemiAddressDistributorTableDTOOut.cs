/*
 * One page of address-distributor records plus totalCount for paging.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class RemiAddressDistributorTableDTOOut
    {
        public int totalCount { get; set; }
        public IEnumerable<RemiAddressDistributorInOut> remiAddressDistributors { get; set; }
    }
}
