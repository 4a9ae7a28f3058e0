/*
 * Output record for a POD supply point. It holds a code, a residence flag, a creation GUID, an
 * optional address id and the address object.
 */
using System;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH
{
    public class CWHPODDTOOut
    {
        public string Id { get; set; }
        public string EnelTelCode { get; set; }
        public bool AddressIsResidence { get; set; }
        public Guid CreationId { get; set; }
        public Guid? AddressId { get; set; }
        public CWHAddressDTOOut Address { get; set; }
    }
}
