/*
 * Input data about a contract or redemption: selling company, document and signature dates,
 * contract, agent, account and bill holders, offer, address, service type and point of delivery.
 * Each string marked Required fails DataAnnotations validation when it is null, empty or
 * whitespace. IsContract and SupposedStartingDate carry no Required attribute, and an omitted
 * IsContract reads as false.
 */
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME115DTOIn
    {
        [Required]
        public string FilePath { get; set; }

        [Required]
        public string SellingCompanyAddress { get; set; }

        [Required]
        public string SellingCompanyContacts { get; set; }

        [Required]
        public string DocumentDate { get; set; }

        /// <summary>
        /// Suppy kind, true for Contract, false for Redemption
        /// </summary>
        public bool IsContract { get; set; }

        [Required]
        public string ContractCode { get; set; }

        [Required]
        public string ContractSignatureDate { get; set; }

        [Required]
        public string ContractSignatureCity { get; set; }

        [Required]
        public string SalesAgentName { get; set; }

        [Required]
        public string AccountHolder { get; set; }

        [Required]
        public string CommercialOffer { get; set; }

        [Required]
        public string BillHolder { get; set; }


        [Required]
        public string CompleteAddressStreet { get; set; }

        [Required]
        public string CompleteAddressPlace { get; set; }

        /// <summary>
        /// ServiceType is a required string here, not an enum as in ME01VDTOIn.
        /// </summary>
        [Required]
        public string ServiceType { get; set; }

        //if preset for new contract and contract on
        public string SupposedStartingDate { get; set; }


        [Required]
        public string PointOfDeliveryType { get; set; }

        [Required]
        public string PointOfDeliveryNumber { get; set; }

    }
}
