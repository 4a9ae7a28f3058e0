/*
 * Summarizes one notification by numeric id, title, text and date.
 */
using System;

namespace galneRix.Com.Models.DTO.ReservedArea.Notifications
{
    public class NotificationBasicInfoDTOOut
    {
        public int NotificationId { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public DateTime Date { get; set; }
    }
}
