/*
 * Plain holder of four strings: two site URLs, an info text and a call-center phone number.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class EmailBodyDTOOut
    {
        public string WebSiteUrl { get; set; }
        public string ReservedAreaUrl { get; set; }
        public string Info { get; set; }
        public string CallCenterPhoneNumber { get; set; }
    }
}
