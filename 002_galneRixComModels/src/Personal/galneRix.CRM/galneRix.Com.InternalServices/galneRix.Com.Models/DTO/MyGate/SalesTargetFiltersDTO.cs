/*
 * Collects target search filters: an active flag, a date range, a target type selection and group
 * ids, scoped by tenant and user. The selection and the list start non-null.
 */
using galneRix.Com.Models.DTO.Com;
using System;
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SalesTargetFiltersDTOIn
    {
        public bool IsActive { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public Select2DTO TargetTypeSelect { get; set; } = new Select2DTO();
        public List<int> SelectedGroupIds { get; set; } = new List<int>();
        public short TenantId { get; set; }
        public int UserId { get; set; }
    }
}
