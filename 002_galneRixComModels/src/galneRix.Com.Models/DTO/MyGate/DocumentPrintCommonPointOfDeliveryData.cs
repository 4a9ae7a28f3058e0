/*
 * Describes a supply point: its type, number, meter serial, address parts, a distributor object,
 * shop and building details, and a reading value. Strings and the Distributor reference start as
 * null, so a consumer must check Distributor before reading its members.
 */
using galneRix.Com.Models.DTO.ERP;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class DocumentPrintCommonPointOfDeliveryData
    {
        //Sezioni Dati Fornitura
    public string Type {get;set;}
     = null;
    public string Number { get; set; }
     = null;
    public string MeterSerialNumber {get;set;}
     = null;
	public string StreetType {get;set;}
     = null;
	public string StreetName {get;set;}
     = null;
	public string StreetNumber {get;set;}
     = null;
	public string StreetNumberExtension {get;set;}
     = null;
	/// <summary>
	/// City has no initializer, unlike the properties around it, but a string auto-property is null
	/// by default, so it behaves the same.
	/// </summary>
	public string City {get;set;}
    public string Province { get; set; }
     = null;
	public string PostalCode {get;set;}
     = null;
	public string Country {get;set;}
     = null;
    public bool OtherPodInMT { get; set; }
      = false;
    public ERPDistributorDTO Distributor { get; set; }
     = null;
    public string ShopName { get; set; }
     = null;
    public string Staircase { get; set; }
     = null;
    public string Floor { get; set; }
     = null;
    public string Internal { get; set; }
     = null;
    /// <summary>
    /// MeasureReadingSnc is a non-nullable decimal, so an unset reading is 0 and cannot be told
    /// apart from a real zero.
    /// </summary>
    public decimal MeasureReadingSnc { get; set; }
    }
}
