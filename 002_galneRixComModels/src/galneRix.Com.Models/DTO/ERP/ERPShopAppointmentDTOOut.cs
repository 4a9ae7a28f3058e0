/*
 * Holds the start and end time of one shop appointment slot.
 */
using System;

namespace galneRix.Com.Models.DTO.ERP
{
    public class ERPShopAppointmentDTOOut
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
    }
}
