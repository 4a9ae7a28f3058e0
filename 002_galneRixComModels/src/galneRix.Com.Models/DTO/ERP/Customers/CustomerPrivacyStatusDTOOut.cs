/*
 * Three nullable privacy consents and the privacy text; as bool?, each consent can be true, false
 * or null.
 */
namespace galneRix.Com.Models.DTO.ERP.Customers
{
    public class CustomerPrivacyStatusDTOOut
    {
        /// <summary>Null while the customer has not answered.</summary>
        public bool? MarketingPrivacy { get; set; }
        public bool? ThirdPartyMarketingPrivacy { get; set; }
        public bool? ProfilingPrivacy { get; set; }
        public string PrivacyText { get; set; }
    }
}
