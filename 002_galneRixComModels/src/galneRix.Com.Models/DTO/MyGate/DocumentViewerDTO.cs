/*
 * Carries one document as a base64 string, null until set.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class DocumentViewerDTO
    {
        public string Base64Data { get; set; } = null;
    }
}
