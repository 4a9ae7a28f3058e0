/*
 * Carries the selected sales group ids and agent codes; both lists start null.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SaveUserSalesDataDTOIn
    {
        public List<int> SelectedSalesGroupIds { get; set; }
        public List<string> SelectedSalesAgentCodes { get; set; }
    }
}
