/*
 * Flat input for a contract or proposal: agent data, customer identity and contacts, identity
 * document, residential, billing and delivery addresses, supply point data, signature fields and
 * revision attachments. Every date, including RequestDate, IdentityDocumentReleaseDate,
 * SignatureDate and CustomerBirthDate, is a string, and the type has no validation attributes, so
 * it checks neither format nor presence. Enum-typed fields left unset hold the enum's zero value.
 */
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME01VDTOIn
    {
        /*General data, fields mandatory*/
        public string FilePath { get; set; }
       
        /// <summary>
        /// Unlike ME115DTOIn, the service type here is an enum, not a string.
        /// </summary>
        public ServiceTypeEnum ServiceType { get; set; }
       
        public string SalesAgentCode { get; set; }
        public string SalesAgentName { get; set; }
      
        
        //contract or proposal 
        public string RequestDate { get; set; }

        /// <summary>
        /// ProposalCode and ContractCode are separate fields; nothing here requires either one or
        /// forbids both.
        /// </summary>
        public string ProposalCode { get; set; }
        public string ContractCode { get; set; }

        //kind of service request
        public string ServiceRequestType { get; set; }






        /// <summary>
        /// The customer's name is a single string; there are no separate first and last name
        /// fields.
        /// </summary>
        public string CustomerFullName { get; set; }
       
        //c.f. persona fisica
        public string CustomerTaxCode { get; set; }
       
        /// <summary>
        /// The VAT code sits beside CustomerTaxCode; both are plain strings and neither is
        /// required.
        /// </summary>
        public string CustomerVatCode { get; set; }
       
        /// <summary>
        /// The residential street is one combined string, while the billing address below splits
        /// street name and number.
        /// </summary>
        public string ResidentialCompleteStreetName { get; set; }
       
        public string ResidentialCity { get; set; }
       
        public string ResidentialProvince { get; set; }
       
        public string ResidentialPostalCode { get; set; }
       
        public string ResidentialCountry { get; set; }
       
        public string Telephone { get; set; }
       
        public string Cellphone { get; set; }
       
        public string PrimaryEmail { get; set; }
       
        /// <summary>
        /// The identity document is described by number, type, issuer and release date; only the
        /// type is limited to set values.
        /// </summary>
        public string IdentityDocumentNumber { get; set; }
       
        public IdentityDocumentTypeEnum IdentityDocumentType { get; set; }
       
        public string IdentityDocumentReleasedBy { get; set; }
            public string IdentityDocumentReleaseDate { get; set; }

                //rapp. legale  persona giuridica
            public string LegalRepresentativeName { get; set; }
       
            /// <summary>
            /// The legal representative's name and tax code are plain strings, and no rule here
            /// ties them to CustomerVatCode.
            /// </summary>
            public string LegalRepresentativeTaxCode { get; set; }

                //SEZIONE 3-bis- INTESTAZIONE DELLA BOLLETTA



                //SEZIONE 4- INDIRIZZI


                /// <summary>
                /// fatturazione
                /// </summary>
            public string BillHolder { get; set; }
       
            /// <summary>
            /// Billing street name and number are separate strings; the delivery address keeps only
            /// one complete street string.
            /// </summary>
            public string BillStreetName { get; set; }
       
            public string BillStreetNumber { get; set; }
       
            public string BillCity { get; set; }
       
            public string BillProvince { get; set; }
       
            public string BillPostalCode { get; set; }
       
            public string BillCountry { get; set; }

            /// <summary>
            /// bolletta per EMAIL
            /// </summary>
            public string EmailForward { get; set; }

                //SEZIONE 5- SEDE DI CONSEGNA

                /// <summary>
                /// indirizzo di consegna
                /// </summary>
            public string DeliveryAddressStreetCompleteName { get; set; }
       
            public string DeliveryAddressCity { get; set; }
       
            public string DeliveryAddressProvince { get; set; }
       
            public string DeliveryAddressPostalCode { get; set; }
       
            public string DeliveryAddressCountry { get; set; }

                //SEZIONE 6- Caratteristiche dell'energia elettrica


                /// <summary>
                /// societai inoltro verso punto fornitura
                /// </summary>
            public string SIIOfferCode { get; set; }
       
            /// <summary>
            /// The point of delivery number and the meter serial number are free text, with no
            /// length or pattern check here.
            /// </summary>
            public string PointOfDeliveryNumber { get; set; }
       
            /// <summary>
            /// Consumption and power are strings, so no unit or number parsing takes place in this
            /// type.
            /// </summary>
            public string EstimatedAnnualConsumption { get; set; }

            public string AvailablePower { get; set; }

            public string MeterSerialNumber { get; set; }

            public TensionLevelEnum TensionLevel { get; set; }

            public BillingPlanPower BillingPlanPower { get; set; }

            public ContractTypePowerEnum ContractTypePower { get; set; }

            public ContractTypeGasEnum ContractTypeGas { get; set; }

            /// <summary>
            /// Reddito soglia
            /// </summary>
             public string ConsumptionCategory { get; set; }

            /// <summary>
            /// Apparecchiature elettromedicali
            /// </summary>
             public string ConsumptionClass { get; set; }
       
            /// <summary>
            /// pf abitazione principale 
            /// </summary>
            public bool IsResident { get; set; }

        //SEZIONE 9- delega lato cliente


            public string SignatureDate { get; set; }
       
            public string SignaturePlace { get; set; }

            //SEZIONE 10- delega lato venditore
        
            /// <summary>
            /// Ragione sociale ultimo venditore
            /// </summary>
            public string LastVendorBusinessName { get; set; }
        
            /// <summary>
            /// These five agent-code and signature fields match the set in ME01BDTOIn, so both
            /// inputs carry the same signature data.
            /// </summary>
            public string SalesAgentCodeWebSite { get; set; }
      
            public string WebContractSignature { get; set; }
        
            public string CallCenterSignature { get; set; }
        
            public string CustomSignature { get; set; }
        
            public string SalesAgentCodeFeaDisabled { get; set; }

            //Campi Nuova Rev 01 del 13 novembre 2019
      
            public string RevisionAttachmentA { get; set; }
            public string RevisionAttachmentB { get; set; }
            public string RevisionInformativeNote { get; set; }


            public string CustomerBirthPlace { get; set; }
            public string CustomerBirthDate { get; set; }

            public string Fax { get; set; }

            public ERPVulnerableTypeEnum VulnerableType { get; set; }

    }
}
