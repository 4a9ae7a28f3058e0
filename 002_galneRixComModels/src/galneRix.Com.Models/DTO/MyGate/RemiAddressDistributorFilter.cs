/*
 * Search filter for the REMI address-distributor list, with text criteria and lower-case page and
 * pageSize paging values.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class RemiAddressDistributorFilter
    {
        public string RemiCabinNo { get; set; }
        public string DistributorCode { get; set; }
        public string Doc40Address { get; set; }
        public string MailDocA40 { get; set; }
        public string MunicipalityProdivder { get; set; }

        public int page { get; set; }

        public int pageSize { get; set; }

    }
}
