/*
 * Carries an appointment request in which ShopId and Topic may be null, while Start is always set.
 */
using System;

namespace galneRix.Com.Models.DTO.ERP
{
    public class ERPShopAppointmentDTOIn
    {
        public string? ShopId { get; set; }
        public DateTime Start { get; set; }
        public string? Topic { get; set; }
    }
}
