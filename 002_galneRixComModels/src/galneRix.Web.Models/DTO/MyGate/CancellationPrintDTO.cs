/*
 * Holds Base64Data with iframe width and height as strings.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class CancellationPrintDTO
    {
        public string? Base64Data { get; set; }

        public string? IFrameWidth { get; set; }

        public string? IFrameHeight { get; set; }
    }
}
