/*
 * Replacement values for one address identified by Id: street type, name, number and extension,
 * city, county and country codes, stair, floor, intern, post code and ISTAT code.
 */
using System;

namespace galneRix.Com.Models.DTO.ReservedArea.CWH.Update;

public class CWHAddressUpdateDTOIn
{
    public Guid Id { get; set; }
    public string CompleteName { get; set; }
    public string StreetType { get; set; }
    public string StreetName { get; set; }
    /// <summary>
    /// An int, so any non-numeric suffix belongs in StreetNumberExtension, and an unset number
    /// reads as 0.
    /// </summary>
    public int StreetNumber { get; set; }
    public string StreetNumberExtension { get; set; }
    public string City { get; set; }
    public string CountyCode { get; set; }
    public string CountryCode { get; set; }
    public string Stair { get; set; }
    public string Floor { get; set; }
    public string Intern { get; set; }
    public string PostCode { get; set; }
    public string ISTATCode { get; set; }
}
