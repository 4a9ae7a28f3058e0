using System;

namespace galneRix.Com.Models.DTO.ReservedArea.Contract
{
    /// <summary>
    /// Request type and status travel as plain strings, not enums.
    /// </summary>
    public class ContractRequestDTOOut
    {
        public string RequestId { get; set; }
        public string ContractId { get; set; }
        /// <summary>
        /// The date is not nullable, so an unset request date reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime RequestDate { get; set; }
        public string RequestType { get; set; }
        public string RequestStatus { get; set; }
        /// <summary>Address of the request form to download, sign and send back; null when the request needs none.</summary>
        public string FormUrl { get; set; }
        /// <summary>Whether the identity document and the signed form are still awaited.</summary>
        public bool DocumentsRequired { get; set; }
    }
}
