/*
 * Update for an existing OTP request identified by Id. It carries a new status plus the secret,
 * tenant, request, response and application ids, the GUI URL, token and return data. AppType is
 * preset to ReservedArea.
 */
using static galneRix.Com.Models.Enums.Com.Enums;
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH.Upsert;

public class CWHOTPRequestUpdateDTOIn
{
    public ApplicationType AppType { get; set; } = ApplicationType.ReservedArea;
    public int Id { get; set; }
    public byte RequestStatusId { get; set; }
    public string? Secret { get; set; }
    public string? TenantId { get; set; }
    public string? RequestId { get; set; }
    public string? ResponseId { get; set; }
    /// <summary>
    /// The only string here without a nullable annotation; all the others are marked as allowed to
    /// be null.
    /// </summary>
    public string ApplicationId { get; set; }
    public string? UrlGUI { get; set; }
    public string? ReturnDesc { get; set; }
    public string? Token { get; set; }
    public string? ReturnCode { get; set; }
}
