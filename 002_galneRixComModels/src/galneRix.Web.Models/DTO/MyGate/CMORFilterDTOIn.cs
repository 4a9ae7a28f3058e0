/*
 * Filter input with a start and end DateTime and an optional mailTo string.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class CMORFilterDTOIn
    {
        public DateTime dateStart { get; set; }
        public DateTime dateEnd { get; set; }
        public string? mailTo { get; set; }
    }
}
