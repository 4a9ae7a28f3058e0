/*
 * Bundles one subscription record and an array of documents into a single request together with
 * the application type.
 */
using System;
using static galneRix.Com.Models.Enums.Com.Enums;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH;

public class CWHFEARequestWrapperDTOIn
{
    public ApplicationType AppType { get; set; }
    public CWHFEASubscriptionDTOIn FeaSubscription { get; set; }
    /// <summary>
    /// Null or empty arrays are not rejected here.
    /// </summary>
    public CWHFEADoducmentDTOIn[] FeaDocuments { get; set; }
}

/// <summary>
/// Subscription data: personal details and fiscal code, then acceptance, expiry, revocation,
/// dematerialisation and cancellation as places, dates and user ids. It also holds status and type
/// as nullable numbers and a mobile number for OTP.
/// </summary>
public class CWHFEASubscriptionDTOIn
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Surname { get; set; }
    public string Birthplace { get; set; }
    /// <summary>
    /// Not nullable, unlike the other dates here, so an unset value reads as DateTime.MinValue.
    /// </summary>
    public DateTime Birthdate { get; set; }
    public string FiscalCode { get; set; }
    public string PlaceAcceptance { get; set; }
    public DateTime? DateAcceptance { get; set; }
    public DateTime? ExpiresDate { get; set; }
    public string PlaceRevocation { get; set; }
    public DateTime? DateRevocation { get; set; }
    public DateTime? DateDematerialisation { get; set; }
    public int? StatusSubscription { get; set; }
    public byte? IdTypeSubscriptionFEA { get; set; }
    public int? IdUserAcceptance { get; set; }
    public int? IdUserCancellation { get; set; }
    public DateTime? DateCancelled { get; set; }
    public DateTime? CreationDate { get; set; }
    public string MobileOTP { get; set; }
}
