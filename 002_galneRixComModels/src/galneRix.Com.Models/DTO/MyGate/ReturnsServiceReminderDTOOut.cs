/*
 * Returned reminder line: number, box counter, string delivery result, notification date and file
 * code.
 */
using System;
namespace galneRix.Com.Models.DTO.MyGate
{
    public class ReturnsServiceReminderDTOOut
    {
        public string No { get; set; }

        public int ProgressiveBox { get; set; }

        public string ReminderDeliveryResult { get; set; }

        public DateTime NotificationDate { get; set; }

        public string FileCode { get; set; }
    }
}
