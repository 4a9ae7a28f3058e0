/*
 * Input for the ME141 document: signature and sales-agent strings plus three PrivacyAuthorization
 * values, all plain auto-properties with no validation attributes.
 */
using static galneRix.Com.Models.Enums.MyGate.MyGateEnums;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME141DTOIn
    {
        public string FilePath { get; set; }
        public string ContractSignatureCity { get; set; }
        public string ContractSignatureDate { get; set; }
        public string SalesAgentCode { get; set; }

        //attributi stopwalkin
        public string ServiceRequestType { get; set; }
        public string SalesAgentCodeWebSite { get; set; }
        public string WebContractSignature { get; set; }
        public string CallCenterSignature { get; set; }
        public string CustomSignature { get; set; }
        public string SalesAgentCodeFeaDisabled { get; set; }

        

        //Dati array pagina 4

        public PrivacyAuthorization DataProcessingAuthorization { get; set; }
        /// <summary>
        /// Nothing here sets defaults, so an authorization the producer leaves out keeps its type's
        /// default value.
        /// </summary>
        public PrivacyAuthorization LorlevexCommercialAuthorization { get; set; }
        public PrivacyAuthorization ThirdPartyCommercialAuthorization { get; set; }

    }
}
