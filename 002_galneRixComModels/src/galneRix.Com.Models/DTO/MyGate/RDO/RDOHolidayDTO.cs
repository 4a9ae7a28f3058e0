/*
 * Holds a holiday date with its type as a plain int.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOHolidayDTO
    {
        public DateTime Date { get; set; }
        public int Type { get; set; }
    }
}
