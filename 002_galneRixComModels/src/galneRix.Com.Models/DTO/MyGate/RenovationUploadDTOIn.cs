/*
 * Upload input for a renovation file: name, raw bytes and the selected service type.
 */
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class RenovationUploadDTOIn
    {
        public string fileName { get; set; }
        public byte[] fileData { get; set; }
        public Select2DTO serviceType { get; set; }
    }
}
