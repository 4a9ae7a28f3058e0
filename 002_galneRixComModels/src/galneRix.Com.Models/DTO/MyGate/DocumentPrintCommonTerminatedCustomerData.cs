/*
 * Holds a terminated customer's identity, birth, kinship, contract and residence details, mostly
 * as strings that default to null, plus a successor type.
 */
using galneRix.Com.Models.Enums.Com;
using System;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class DocumentPrintCommonTerminatedCustomerData
    {
	public string FullName {get;set;}
     = null;
    public string TaxCode {get;set;}
     = null;
	/// <summary>
	/// DateofBirth is a nullable DateTime, so an unknown birth date is null rather than
	/// DateTime.MinValue.
	/// </summary>
	public DateTime? DateofBirth {get;set;}
     = null;
	public string PlaceofBirth {get;set;}
     = null;
    public string KinshipDegree {get;set;}
     = null;
	public string ContractCode {get;set;}
     = null;
	public string ResidentialAddress {get;set;}
     = null;
	public string ResidentialStreetNumber {get;set;}
     = null;
	public string ResidentialPostalCode {get;set;}
     = null;
	public string ResidentialCity {get;set;}
     = null;
	public string ResidentialProvince {get;set;}
     = null;
	public string ResidentialCountry {get;set;}
     = null;
    /// <summary>
    /// SuccessorType has no initializer, so a new object holds the enum's zero value.
    /// </summary>
    public ERPEnums.SuccessorTypeEnum SuccessorType { get; set; }
    }
}
