/*
 * Output shape of a stored OTP request. It holds the values it was created with, matching
 * CWHOTPRequestDTOIn, and the status, identifiers, GUI URL, token and return data that
 * CWHOTPRequestUpdateDTOIn also carries. Creation and last-update timestamps are non-nullable, so
 * unset ones read as DateTime.MinValue.
 */
using System;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class CWHOTPRequestDTOOut
{
    public int Id { get; set; }
    public byte OperationTypeId { get; set; }
    public byte RequestStatusId { get; set; }
    /// <summary>
    /// The only member marked nullable here; the other strings carry no annotation.
    /// </summary>
    public string? SignObjectId { get; set; }
    public int UserId { get; set; }
    public string FiscalCode { get; set; }
    public string ApiUrl { get; set; }
    public string RequestStructure { get; set; }
    public string Secret { get; set; }
    public string TenantId { get; set; }
    public string RequestId { get; set; }
    public string ApplicationId { get; set; }
    public string ResponseId { get; set; }
    public string GUIUrl { get; set; }
    public string ReturnDesc { get; set; }
    public string Token { get; set; }
    public string ReturnCode { get; set; }
    public DateTime CreationDate { get; set; }
    public DateTime LastUpdateDate { get; set; }
}
