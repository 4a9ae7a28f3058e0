/*
 * Holds request search criteria. Unlike most filters here, its two Select2DTO properties start
 * null, so readers must check them before use.
 */
using galneRix.Com.Models.DTO.Com;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SearchRequestFilterDTO
    {
        public Select2DTO RequestTypeSelected { get; set; }
        public string RsCodeRequest { get; set; }
        public string PDRCode { get; set; }
        public string Surname { get; set; }
        public string CompanyName { get; set; }
        public Select2DTO DistributorSelected { get; set; }
    }
}
