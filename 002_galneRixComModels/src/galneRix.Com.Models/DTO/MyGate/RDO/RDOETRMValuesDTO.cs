/*
 * A minimal pair of a reference date and a decimal value.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOETRMValuesDTO
    {
        public DateTime ReferenceDate { get; set; }

        public decimal Value { get; set; }
    }
}
