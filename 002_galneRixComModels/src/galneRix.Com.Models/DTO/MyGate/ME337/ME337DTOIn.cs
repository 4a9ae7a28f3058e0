/*
 * Input for the ME337 document: offer description, customer and delivery details, supply point and
 * contract codes, agent contacts, and signing place and date. Every value here is a plain string,
 * ServiceType included, unlike the ServiceTypeEnum used by other inputs in this namespace. Only
 * FilePath is [Required].
 */
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME337DTOIn
    {
        //Filepath di deserializzazione del DTO
        [Required]
        public string FilePath { get; set; }

        //Inizio informazioni amministrative
        public string CommercialOfferCompleteDescription { get; set; }
        public string CompanyRegisteredOffice { get; set; }
        /// <summary>
        /// DocumentDate, ProposalDate, EstimatedDate, DeliveryDate and SigningContractDate are free
        /// text, so their format is set by whoever fills the object.
        /// </summary>
        public string DocumentDate { get; set; }
        public string CustomerNominative { get; set; }
        public string CommercialOfferDescription { get; set; }
        public string ProposalDate { get; set; }
        public string SubscriptionProposalCity { get; set; }
        public string DeliveryNominative { get; set; }
        public string DeliveryAddress { get; set; }
        public string DeliveryCity { get; set; }
        public string ServiceType { get; set; }
        public string PodType { get; set; }
        public string PodCode { get; set; }
        public string CodeType { get; set; }
        public string ContractCode { get; set; }
        public string ProposalCode { get; set; }
        public string EstimatedDate { get; set; }
        public string NetworkType { get; set; }
        public string AgentDescription { get; set; }
        public string TelephoneContacts { get; set; }
        public string ActionType { get; set; }
        public string DeliveryDate { get; set; }
        public string SigningContractCity { get; set; }
        public string SigningContractOfficeCity { get; set; }
        public string SigningContractDate { get; set; }


    }
}
