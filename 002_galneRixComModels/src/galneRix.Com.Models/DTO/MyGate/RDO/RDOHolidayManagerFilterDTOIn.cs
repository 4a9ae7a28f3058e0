/*
 * Optional date bounds for the holiday list; either bound may be null.
 */
using galneRix.Com.Models.DataAnnotation;
using System;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOHolidayManagerFilterDTOIn
    {
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
    }
}
