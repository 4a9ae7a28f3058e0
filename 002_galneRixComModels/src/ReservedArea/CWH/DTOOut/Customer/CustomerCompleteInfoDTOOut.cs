/*
 * Holds a person's birth date, nation, county and city plus sex. BirthDate is non-nullable, so an
 * unset value reads as DateTime.MinValue.
 */
using System;
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.Customer
{
    public class AnagraphicDataDTOOut
    {
        public DateTime BirthDate { get; set; }
        public string BirthNation { get; set; }
        public string BirthCounty { get; set; }
        public string BirthCity { get; set; }
        public ReservedAreaEnums.Sex Sex { get; set; }
    }
}
