/*
 * Holds a coupon's validity dates and excluded offers, each paired with an int id field;
 * DataType(Date) marks the dates as date-only for display and does not validate them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class BringFriendCouponDTOIn
    {
        [DataType(DataType.Date)]
        public DateTime? ValidFrom { get; set; }
        public int ValidFromId { get; set; }
        [DataType(DataType.Date)]
        public DateTime? ValidTo { get; set; }
        public int ValidToId { get; set; }
        public string? OfferteEscluse { get; set; }
        public int OfferteEscluseId { get; set; }
    }
}
