/*
 * Record of one logged event: its type, origin, user id and time, with all of its parameters held
 * in a single string.
 */
using System;
using galneRix.Com.Models.Enums.MyGate;

namespace galneRix.Com.Models.DTO.MyGate
{
        public class LogEventDTO
        {
            public string Id { get; set; }
            public MyGateEnums.LogEventTypeEnum LogEventType { get; set; }
            public string EventOrigin { get; set; }
            public int UserId { get; set; }
            public DateTime Date { get; set; }
            public string Parameters { get; set; }
    }
}
