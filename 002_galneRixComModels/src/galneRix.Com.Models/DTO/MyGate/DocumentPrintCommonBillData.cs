/*
 * Carries a bill recipient's name, the address split into parts, contact channels and notes as
 * nullable strings, plus one flag for sending by email.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class DocumentPrintCommonBillData
    {

	public string CustomerFullName {get;set;}
     = null;
	public string StreetType {get;set;}
     = null;
	public string StreetName {get;set;}
     = null;
	public string StreetNumber {get;set;}
     = null;
	public string StreetNumberExtension {get;set;}
     = null;
	public string City {get;set;}
     = null;
	public string Province {get;set;}
     = null;
	public string Country {get;set;}
     = null;
	public string PostalCode {get;set;}
     = null;
	public string EmailForward {get;set;}
     = null;
    /// <summary>
    /// IsSendEmail is explicitly false, so a fresh object reads false even when EmailForward holds
    /// an address.
    /// </summary>
    public bool IsSendEmail { get; set; }
     = false;
	public string Phone {get;set;}
     = null;
	public string Mobile {get;set;}
     = null;
	public string Notes {get;set;}
     = null;
	public string DeactivationReason {get;set;}
     = null;
    }
}
