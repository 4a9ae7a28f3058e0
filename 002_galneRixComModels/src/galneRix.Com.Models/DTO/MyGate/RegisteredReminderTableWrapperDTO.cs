/*
 * Wraps one page of reminder rows with the total item count for paging.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class RegisteredReminderTableWrapperDTO
    {
        public int TotaleItems { get; set; }
        public List<RegisteredReminderTableDTO> Items { get; set; }
    }
}
