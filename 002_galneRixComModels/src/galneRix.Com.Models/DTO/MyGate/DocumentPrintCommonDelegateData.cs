/*
 * Describes a delegate or successor: name parts, birth details, tax code, kinship, contract code
 * and a residence split into fields, with every string defaulting to null. BirthDate is a string
 * here, whereas the terminated customer data keeps its birth date as a nullable DateTime.
 */
using galneRix.Com.Models.Enums.Com;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class DocumentPrintCommonDelegateData
    {
    /// <summary>
    /// IsDelegate has no initializer and starts false. FullName is stored apart from Name and
    /// Surname, and nothing keeps the three in step.
    /// </summary>
    public bool IsDelegate {get;set;}
    public string Name {get;set;}
     = null;
	public string Surname {get;set;}
     = null;
	public string BirthPlace {get;set;}
     = null;
	public string BirthProvince {get;set;}
     = null;
	public string BirthDate {get;set;}
     = null;
	public string TaxCode {get;set;}
     = null;
	public string FullName {get;set;}
     = null;
	public string KinshipDegree {get;set;}
     = null;
	public string ContractCode {get;set;}
     = null;
	public string ResidentialAddress { get; set; }
     = null;
    public string ResidentialStreetNumber { get; set; }
     = null;
    public string ResidentialPostalCode { get; set; }
     = null;
    public string ResidentialCity { get; set; }
     = null;
    public string ResidentialProvince { get; set; }
     = null;
    public string ResidentialCountry { get; set; }
     = null;
    /// <summary>
    /// SuccessorType has no initializer, so a new object holds the enum's zero value.
    /// </summary>
    public ERPEnums.SuccessorTypeEnum SuccessorType { get; set; }
    }
}
