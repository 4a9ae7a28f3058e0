/*
 * One reminder delivery line for CSV output: number, integer result code and notification date.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class RemindersServiceCSVDTOOut
    {
        public string No { get; set; }

        public int ReminderDeliveryResult { get; set; }

        public DateTime NotificationDate { get; set; }
    }
}
