/*
 * Input container with three mandatory strings (the file path, the service type and the request
 * type) and optional text for tracing codes, the distributor, the delivery site, contacts,
 * signature data and notes. Every field is a string, so no number or date format is checked at
 * this level.
 */
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME08DTOIn
    {
        /// <summary>
        /// Nome file must match with: 
        /// FTI_PDNFN_Pod_ContractCode
        /// Max length: 28
        /// </summary>
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// Along with FilePath, these two are the only fields that attribute validation rejects
        /// when null or empty; all the others may stay unset.
        /// </summary>
        [Required]
        public string ServiceType { get; set; }

        [Required]
        public string ServiceRequestType { get; set; }

        public string TraceabilityCode { get; set; }

        public string OdlNumber { get; set; }

        public string CustomerFullName { get; set; }

        public string DistributorDescription { get; set; }

        public string DistributorCompleteAddress { get; set; }

        public string DistributorCity { get; set; }

        public string DeliveryAddressStreetCompleteName { get; set; }

        public string DeliveryAddressStreetNumber { get; set; }

        public string DeliveryAddressCity { get; set; }

        public string DeliveryAddressProvince { get; set; }

        public string MeterSerialNumber { get; set; }

        public string PodCode { get; set; }

        public string ContractCode { get; set; }

        public string Cellphone { get; set; }

        public string Telephone { get; set; }

        public string ContractSignatureCity { get; set; }

        public string ContractSignatureDate { get; set; }

        public string Notes { get; set; }

        public string DontExecuteBeforeDate { get; set; }
    }
}
