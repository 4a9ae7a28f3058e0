/*
 * Pairs a date and a decimal value with an optional ERPTimeSlotTypeEnum slot that stays null when
 * not set.
 */
using System;
using static galneRix.Com.Models.Enums.Com.ERPEnums;

namespace galneRix.Com.Models.DTO.EnergyData
{
    public class ERPPunctualConsumptionDTOOut
    {
        public DateTime Date { get; set; }
        public ERPTimeSlotTypeEnum? TimeSlot { get; set; }
        public decimal Value { get; set; }
    }
}
