/*
 * Outcome of a REMI tracking run: an error flag, a message and optional annotated file bytes.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class RemiTrackingProcessResultDTO
    {
        public bool HasValidationErrors { get; set; }
        public string Message { get; set; }
        public byte[]? AnnotatedFileContent { get; set; }
    }
}
