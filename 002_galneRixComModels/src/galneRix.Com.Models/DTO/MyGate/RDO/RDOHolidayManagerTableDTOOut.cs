/*
 * One holiday table row: id, date, and the type as a string, unlike the int Type in RDOHolidayDTO.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOHolidayManagerTableDTOOut
    {
        public int Id { get; set; }
        public DateTime HolidayDate { get; set; }
        public string HolidayType { get; set; }
    }
}
