/*
 * Plain data carrier with six settable properties and no validation or behavior.
 */
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class REMICabinModelForDocumentDTOIn
    {
        public int RequestId { get; set; }
        public string RemiCode { get; set; }
        /// <summary>
        /// Left unset, this stays DateTime.MinValue rather than null.
        /// </summary>
        public DateTime EffectiveDate { get; set; }
        public string DistributorCode { get; set; }
        public string ContractSignatureCity { get; set; }
        public string ProtocolNumber { get; set; }
    }
}
