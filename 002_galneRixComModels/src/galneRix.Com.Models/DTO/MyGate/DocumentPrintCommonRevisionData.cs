/*
 * Holds two attachment texts and an information note as strings, all null until set.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class DocumentPrintCommonRevisionData
    {
        public string AttachmentA { get; set; }
        public string AttachmentB { get; set; }
        public string InformationNote { get; set; }
    }
}
