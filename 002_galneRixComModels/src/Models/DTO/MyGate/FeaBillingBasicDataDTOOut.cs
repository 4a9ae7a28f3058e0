/*
 * Models for a paged FEA billing list. FeaBillingTableDTOIn sends paging, sorting and a
 * FeaBillingFilterDTOIn. FeaBillingTableDTOOut returns a page of FeaBillingBasicDataDTOOut rows
 * with TotalItems. FeaBillingCustomerDocumentsCheckDTOOut carries only the two download flags that
 * each row also has. Compared with FEADocumentDTOOut, these rows use English names, strings for
 * Type and Status, and flags in place of file bytes.
 */
using System;
using System.Collections.Generic;
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class FeaBillingBasicDataDTOOut
    {
        public int Id { get; set; }
        public string Type { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string BirthCity { get; set; }
        public DateTime BirthDate { get; set; }
        public string TaxCode { get; set; }
        public string AcceptationCity { get; set; }
        public DateTime? AcceptationDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string RevocationCity { get; set; }
        public DateTime? RevocationDate { get; set; }
        public string Status { get; set; }
        public string OTPCell { get; set; }
        public DateTime? CreationDate { get; set; }
        public DateTime? CancellationDate { get; set; }
        /// <summary>
        /// Flags for whether the flat and the Firma documents may be downloaded, and the same pair
        /// appears alone in FeaBillingCustomerDocumentsCheckDTOOut.
        /// </summary>
        public bool CanDownloadDocFlat { get; set; }
        public bool CanDownloadDocFirma { get; set; }
    }
    public class FeaBillingTableDTOOut
    {
        public int TotalItems { get; set; }
        /// <summary>
        /// Starts empty rather than null, so an empty page can still be enumerated without a null
        /// check.
        /// </summary>
        public List<FeaBillingBasicDataDTOOut> FeaBillingList { get; set; } = new List<FeaBillingBasicDataDTOOut>();
    }

    public class FeaBillingTableDTOIn
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public string SortLabel { get; set; }
        public string SortDirection { get; set; }
        
        /// <summary>
        /// Starts as an empty filter whose own selectors are also empty instances, so a request
        /// with no filters still has a non-null object graph.
        /// </summary>
        public FeaBillingFilterDTOIn Filters { get; set; } = new FeaBillingFilterDTOIn();
    }

    public class FeaBillingFilterDTOIn
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string TaxCode { get; set; }
        public DateTime? AcceptationDateFrom { get; set; }
        public DateTime? AcceptationDateTo { get; set; }
        
        public DateTime? CreationDateFrom { get; set; }
        public DateTime? CreationDateTo { get; set; }
        
        public Select2DTO SubscriptionStatus { get; set; } = new Select2DTO();
        public Select2DTO SubscriptionType { get; set; } = new Select2DTO();
    }

    public class FeaBillingCustomerDocumentsCheckDTOOut
    {
        public bool CanDownloadDocFlat { get; set; }
        public bool CanDownloadDocFirma { get; set; }
    }

}
