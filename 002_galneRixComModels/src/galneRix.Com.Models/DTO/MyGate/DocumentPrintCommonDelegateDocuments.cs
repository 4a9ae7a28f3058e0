/*
 * Holds the delegate's identity and tax code documents as raw byte arrays, null until set.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class DocumentPrintCommonDelegateDocuments
    {
    public byte[] DelegateIdentityDocument {get;set;}
     = null;
    public byte[] DelegateTaxCodeDocument {get;set;}
     = null;
    }
}
