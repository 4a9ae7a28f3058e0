/*
 * Lists notification ids to mark as read; the list starts null.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SaveUserNotificationReadDTOIn
    {
        public List<int> UserNotificationIds { get; set; }
    }
}
