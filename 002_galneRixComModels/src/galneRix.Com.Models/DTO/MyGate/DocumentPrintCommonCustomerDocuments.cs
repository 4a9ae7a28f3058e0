/*
 * Holds two customer documents as raw byte arrays, both null until assigned.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class DocumentPrintCommonCustomerDocuments
    {
    public byte[] CustomerIdentityDocument {get;set;}
     = null;
    public byte[] CustomerTaxCodeDocument {get;set;}
     = null;
    }
}
