using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Contract creation of ddl service 
    /// 
    /// </summary>
    public class ME01ADTOIn
    {

        public string FilePath { get; set; }

        /*General data, fields mandatory*/
        public ServiceTypeEnum ServiceType { get; set; }

        public string SalesAgentCode { get; set; }


        public string SalesAgentCodeWebSite { get; set; }


        //Campi Nuova Rev 01 del 13 novembre 2019
        public string CallCenterSignature { get; set; }


        /*Specific data*/
        //kind of service request
        public string ServiceRequestType { get; set; }

        public string ContractSignatureDate { get; set; }

        public string WebContractSignature { get; set; }

        public string CustomSignature { get; set; }

        public string SalesAgentCodeFeaDisabled { get; set; }

        public string SignaturePlace { get; set; }

    }
}
