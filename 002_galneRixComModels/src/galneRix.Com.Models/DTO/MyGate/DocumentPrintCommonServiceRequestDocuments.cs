/*
 * Holds four request attachments as raw byte arrays. Each stays null until assigned, and none is
 * checked for content or size.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class DocumentPrintCommonServiceRequestDocuments
    {
    public byte[] DisalimentabilityDocument {get;set;}
     = null;
    public byte[] PeopleLiftingDocument {get;set;}
     = null;
    public byte[] BillDocument {get;set;}
     = null;
    public byte[] DelegationDocument {get;set;}
     = null;
    }
}
