/*
 * Defines the paged list of revocation batches, with the request and filter that select it.
 */
using galneRix.Com.Models.Enums.MyGate;
using System;
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class RidRevocationDTOOut
    {
        /// <summary>
        /// Typed as its owner, so one instance can carry a page of rows together with TotalItems,
        /// while each row holds its own empty list.
        /// </summary>
        public List<RidRevocationDTOOut> RidRevocationDataList { get; set; } = new List<RidRevocationDTOOut>();
        public int Id { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public DateTime? CreationDate { get; set; }
        public int? CreatedByUserId { get; set; }
        public byte? StatusValue { get; set; }
        public MyGateEnums.StatusUploadEnum StatusEnum { get; set; }
        public int TotalItems { get; set; }
    }

    public class RidRevocationDTOIn
    {
        /// <summary>
        /// Paging defaults to 10 rows from Page 0, and Filter starts non-null with an empty
        /// StatusSelect.
        /// </summary>
        public int PageSize { get; set; } = 10;
        public int Page { get; set; }
        public RidRevocationFilterDTOIn Filter { get; set; } = new RidRevocationFilterDTOIn();
        public string SortLabel { get; set; }
        public string SortDirection { get; set; }
    }

    public class RidRevocationFilterDTOIn
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public DateTime? CreationDate { get; set; }
        public DTO.Com.Select2DTO StatusSelect { get; set; } = new DTO.Com.Select2DTO();
    }
}
