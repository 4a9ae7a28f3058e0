/*
 * Defines an empty public class that holds no fields, properties or methods.
 */
namespace galneRix.Com.Models.DTO.MyGate.CRMDocument
{
    public class CRMDocumentDTO
    {
    }
}
