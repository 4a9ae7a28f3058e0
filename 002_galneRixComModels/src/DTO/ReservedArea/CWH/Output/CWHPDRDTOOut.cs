/*
 * Output record for a PDR supply point. It holds the REMI and meter codes, the owner company code
 * and description, a residence flag and a creation GUID, plus an optional address id and the
 * address object.
 */
using System;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH
{
    public class CWHPDRDTOOut
    {
        public string Id { get; set; }
        public string RemiCode { get; set; }
        public string MeterCode { get; set; }
        public string OwnerCompanyCode { get; set; }
        public string OwnerCompanyDescription { get; set; }
        public bool AddressIsResidence { get; set; }
        public Guid CreationId { get; set; }
        /// <summary>
        /// Nullable, so a record may carry no address id at all; Address is a separate reference
        /// that may also be null.
        /// </summary>
        public Guid? AddressId { get; set; }
        public CWHAddressDTOOut Address { get; set; }
    }
}
