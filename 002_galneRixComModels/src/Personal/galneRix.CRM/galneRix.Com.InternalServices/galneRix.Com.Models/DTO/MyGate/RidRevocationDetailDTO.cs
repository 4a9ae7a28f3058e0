/*
 * Models the request, filter, row and page result for the accounts listed under one revocation
 * batch. Each row points to its batch through RidRevocationId and holds two bills in fixed Bill1
 * and Bill2 slots. RidRevocationDetailListDTO pairs one page of rows with TotalItems.
 */
using galneRix.Com.Models.Enums.ERP.Lorlevex;
using System;
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class RidRevocationDetailDTOIn
    {
        /// <summary>
        /// Paging defaults to 10 rows from Page 0, and the filter is created eagerly, so a new
        /// request never starts with a null Filter.
        /// </summary>
        public int PageSize { get; set; } = 10;
        public int Page { get; set; }
        public RidRevocationDetailFilterDTOIn Filter { get; set; } = new RidRevocationDetailFilterDTOIn();
        public string SortLabel { get; set; }
        public string SortDirection { get; set; }
    }

    public class RidRevocationDetailFilterDTOIn
    {
        public string CustomerAccount { get; set; }
        /// <summary>
        /// Nullable, so the filter can hold no value at all, a third state distinct from true and
        /// false.
        /// </summary>
        public bool? ConfirmedRevocation { get; set; }
        /// <summary>
        /// All three selections start as empty Select2DTO instances rather than null.
        /// </summary>
        public DTO.Com.Select2DTO CustomerAccountStatusSelect { get; set; } = new DTO.Com.Select2DTO();
        public DTO.Com.Select2DTO CustomerAccountReasonSelect { get; set; } = new DTO.Com.Select2DTO();
        public DTO.Com.Select2DTO ClassSelect { get; set; } = new DTO.Com.Select2DTO();
        public bool IsSelected { get; set; }
    }

    public class RidRevocationDetailItemDTO
    {
        public int Id { get; set; }
        public int RidRevocationId { get; set; }
        public string CustomerAccountCode { get; set; }
        public string CustomerAccountHolderName { get; set; }
        /// <summary>
        /// Status comes as a raw nullable byte next to an ERP enum value, and nothing here derives
        /// one from the other.
        /// </summary>
        public byte? CustomerAccountStatus { get; set; }
        public ERPLorlevexEnums.LorlevexMubiAccountStatus AccountStatusEnum{ get; set; }
        public string CustomerAccountStatusReason { get; set; }
        public string CustomerAccountBillingClass { get; set; }
        public string CustomerAccountPhoneNumber { get; set; }
        public string CustomerAccountMobileNumber { get; set; }
        public string CustomerAccountEmail { get; set; }
        public string CustomerPhoneNumber { get; set; }
        public string CustomerMobileNumber { get; set; }
        public string CustomerEmail { get; set; }
        public string Bill1Number { get; set; }
        public DateTime? Bill1Date { get; set; }
        public DateTime? Bill1DueDate { get; set; }
        public string Bill1Reason { get; set; }
        public decimal? Bill1Amount { get; set; }
        public bool? IsBill1Installment { get; set; }
        /// <summary>
        /// Every Bill2 field is a string or nullable, so a row with a single bill can leave this
        /// whole slot empty.
        /// </summary>
        public string Bill2Number { get; set; }
        public DateTime? Bill2Date { get; set; }
        public DateTime? Bill2DueDate { get; set; }
        public string Bill2Reason { get; set; }
        public decimal? Bill2Amount { get; set; }
        public bool? IsBill2Installment { get; set; }
        public DateTime? RevocationDate { get; set; }
        public DateTime? CancellationDate { get; set; }
    }

    public class RidRevocationDetailListDTO
    {
        public List<RidRevocationDetailItemDTO> RidRevocationDetailDataList { get; set; } = new List<RidRevocationDetailItemDTO>();

        public int TotalItems { get; set; }
    }
}
