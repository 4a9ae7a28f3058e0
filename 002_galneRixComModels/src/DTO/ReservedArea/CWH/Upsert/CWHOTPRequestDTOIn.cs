/*
 * Input for creating an OTP request: operation and status ids, user, fiscal code, API URL and
 * request structure. AppType is preset to ReservedArea.
 */
using static galneRix.Com.Models.Enums.Com.Enums;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH
{
    public class CWHOTPRequestDTOIn
    {
        public ApplicationType AppType { get; set; } = ApplicationType.ReservedArea;
        public byte OperationTypeId { get; set; }
        public byte RequestStatusId { get; set; }
        public string SignObjectId { get; set; }
        public int UserId { get; set; }
        public string FiscalCode { get; set; }
        public string ApiUrl { get; set; }
        public string RequestStructure { get; set; }
    }
}
