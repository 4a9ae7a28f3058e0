/*
 * Holds filter values for a report: an optional date range, a description, a code string and two
 * selection boxes, plus a check tied to the supply type selection.
 */
using galneRix.Com.Models.DTO.Com;
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class DocumentSetupExpensesReportFilterDTO
    {
        public DateTime? startDate { get; set; }
         = null;
        public DateTime? endDate { get; set; }
         = null;
        public string description { get; set; }
         = null;
        public string istatCode { get; set; }
         = null;
        /// <summary>
        /// isDisabled returns true whenever selectedSupplyType or its Text is null. The ?. covers
        /// the case where the eagerly created selection is later replaced with null.
        /// </summary>
        public bool isDisabled()
        {
            return selectedSupplyType?.Text == null;
        }

        public Select2DTO selectedSupplyType { get; set; } = new Select2DTO();

        public Select2DTO selectedDistributor { get; set; } = new Select2DTO();
    }
}
