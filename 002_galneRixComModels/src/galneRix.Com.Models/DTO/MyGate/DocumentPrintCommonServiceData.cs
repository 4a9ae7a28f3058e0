/*
 * Describes a service request with strings for type, request kind, start date, previous vendor,
 * and signature and agent codes, all defaulting to null, plus a ServiceType enum.
 */
using galneRix.Com.Models.Enums.Com;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class DocumentPrintCommonServiceData
    {
        //Sezioni Dati Fornitura
    public string Type {get;set;}
     = null;
    /// <summary>
    /// ServiceType has no initializer and starts at the enum's zero value, while Type above it is a
    /// free string.
    /// </summary>
    public ERPEnums.ServiceTypeEnum ServiceType { get; set; }
    public string RequestType {get;set;}
     = null;
	public string SupposedStartingDate {get;set;}
     = null;
	public string LastVendorBusinessName {get;set;}
     = null;
	public string SalesAgentCodeWebSite {get;set;}
     = null;
	public string WebContractSignature {get;set;}
     = null;
	public string CallCenterSignature {get;set;}
     = null;
    public string SalesAgentCodeFeaDisabled { get; set; }
     = null;
    }
}
