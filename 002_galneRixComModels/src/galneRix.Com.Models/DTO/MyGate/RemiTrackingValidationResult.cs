/*
 * Validation outcome with optional error text and annotated file bytes.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class RemiTrackingValidationResult
    {
        public bool IsValid { get; set; }
        public string? ErrorMessage { get; set; }
        public byte[]? AnnotatedFileContent { get; set; }
    }
}
