/*
 * Carries optional search filters for customer contracts: POD and city text, three from/to date
 * ranges for creation, closing and edit dates, and two Select2DTO selections.
 */
using System;
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DTO.ERP
{
    public class ERPCustomerContractFilterDTOIn
    {
        public string? POD { get; set; }
        public string? City { get; set; }
        public DateTime? CreationDateFrom { get; set; }
        public DateTime? CreationDateTo { get; set; }
        public DateTime? ClosingDateFrom { get; set; }
        public DateTime? ClosingDateTo { get; set; }
        public DateTime? EditDateFrom { get; set; }
        public DateTime? EditDateTo { get; set; }
        /// <summary>
        /// Both selections start as new instances, so reading them needs no null check unless a
        /// caller assigns null.
        /// </summary>
        public Select2DTO ServiceTypeSelect { get; set; } = new Select2DTO();
        public Select2DTO AccountStatusDescriptionSelect { get; set; } = new Select2DTO();
    }
}
