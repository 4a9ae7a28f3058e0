/*
 * Tells whether self-reading is open for a contract, with the start and end dates of the window.
 */
using System;

namespace galneRix.Com.Models.DTO.ReservedArea.Readings
{
    public class SelfReadingWindowDTOOut
    {
        public string ContractId { get; set; }
        public bool IsOpen { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
