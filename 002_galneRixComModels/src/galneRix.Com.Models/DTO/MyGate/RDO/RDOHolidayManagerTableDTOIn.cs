/*
 * Holds paging and sorting for the holiday table, with date filters nested in a Filters object.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate.RDO
{
    public class RDOHolidayManagerTableDTOIn
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public string SortDirection { get; set; }
        public string SortLabel { get; set; }
        /// <summary>
        /// Filters has no initializer, so it is null unless a caller sets it.
        /// </summary>
        public RDOHolidayManagerFilterDTOIn Filters { get; set; }
    }
}
