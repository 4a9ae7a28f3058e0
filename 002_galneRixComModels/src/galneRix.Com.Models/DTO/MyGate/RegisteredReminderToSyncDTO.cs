/*
 * Delivery tracking data for one registered reminder; nullable dates and flags leave unknown
 * values as null, so each bool? here has three states.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class RegisteredReminderToSyncDTO
    {

        public string RegisteredReminderNumber { get; set; }

        public string RegisteredPostNumber { get; set; }

        public DateTime? AcceptationDate { get; set; }

        public DateTime? DeliveryDate { get; set; }

        public string DeliveryStatus { get; set; }

        public bool? FinalDeliveryStatus { get; set; }

        public bool? Synchronized { get; set; }

        public int RegisteredPostId { get; set; }
    }
}
