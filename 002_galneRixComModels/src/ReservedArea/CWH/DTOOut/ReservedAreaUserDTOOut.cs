/*
 * Represents a reserved-area user account. It holds login and password fields, names and company
 * name, fiscal and VAT codes, a mobile phone and consent flags. It also holds account state
 * (active, email confirmed, blocked, login attempts), creation, update, lockout, login and
 * password-change timestamps, notes and the subject type.
 */
using System;
using galneRix.Com.Models.Enums.ReservedArea;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class ReservedAreaUserDTOOut
{
    public int Id { get; set; }
    public int ProfileType { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }
    public string HashPassword { get; set; }
    public string SaltPassword { get; set; }
    public string GuidAuth { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string CompanyName { get; set; }
    /// <summary>
    /// Computed display name: CompanyName when it is non-empty, otherwise FirstName, a space and
    /// LastName. So "A" and "B" give "A B", and two nulls give a single space. The setter discards
    /// any assigned value, so writing the property changes nothing.
    /// </summary>
    public string CompleteName
    {
        get
        {
            return string.IsNullOrEmpty(CompanyName) ? FirstName + ' ' + LastName : CompanyName;
        }
        set
        {
        }
    }
    public string FiscalCode { get; set; }
    public string VAT { get; set; }
    public string MobilePhone { get; set; }
    public bool PrivacyFlag { get; set; }
    public bool CompanyPrivacyFlag { get; set; }
    public bool ThirdPartyPrivacyFlag { get; set; }
    public bool ProfilingFlag { get; set; }
    public bool IsActive { get; set; }
    public bool EmailConfirmed { get; set; }
    public bool IsBlocked { get; set; }
    /// <summary>
    /// A plain counter; no code here links it to IsBlocked or LastLockOutDate.
    /// </summary>
    public int LoginAttempts { get; set; }
    public DateTime CreationDate { get; set; }
    public DateTime? UpdateDate { get; set; }
    public DateTime? LastLockOutDate { get; set; }
    public DateTime? LastLoginDate { get; set; }
    public DateTime? LastPasswordUpdateDate { get; set; }
    public string Notes { get; set; }
    public ReservedAreaEnums.SubjectType SubjectType { get; set; }

}
