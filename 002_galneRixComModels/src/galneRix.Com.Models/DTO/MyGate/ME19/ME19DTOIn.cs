/*
 * Input for the ME19 document, grouping request identifiers, holder contacts, identity document,
 * company representative, billing contact, delivery address, supply point and signature fields.
 * Every member is an auto-property with no attribute, default or logic, so nothing is validated
 * here: a missing string stays null and each enum stays at 0. Dates such as RequestDate,
 * IdentityDocumentReleaseDate, SignatureDate and CustomerBirthDate are strings, so their format is
 * whatever the producer wrote.
 */
using static galneRix.Com.Models.Enums.Com.ERPEnums;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME19DTOIn
    {
        public string FilePath { get; set; }
        public ServiceTypeEnum ServiceType { get; set; }
        public string SalesAgentCode { get; set; }
        public string RequestDate { get; set; }
        public string ProposalCode { get; set; }
        public string ContractCode { get; set; }
        public string ServiceRequestType { get; set; }

        //DATI INTESTAZIONE
        public string CustomerFullName { get; set; }
        public string CustomerTaxCode { get; set; }
        public string CustomerVatCode { get; set; }
        public string ResidentialCompleteStreetName { get; set; }
        public string ResidentialCity { get; set; }
        public string ResidentialProvince { get; set; }
        public string ResidentialPostalCode { get; set; }
        public string ResidentialCountry { get; set; }
        public string Telephone { get; set; }
        public string Cellphone { get; set; }
        public string PrimaryEmail { get; set; }

        //DOCUMENTO IDENTITA'
        public string IdentityDocumentNumber { get; set; }
        /// <summary>
        /// Being non-nullable, an absent document type and the enum value 0 look the same to
        /// whoever reads this object.
        /// </summary>
        public IdentityDocumentTypeEnum IdentityDocumentType { get; set; }
        public string IdentityDocumentReleasedBy { get; set; }
        public string IdentityDocumentReleaseDate { get; set; }

        //IN CASO DI AZIENDA
        //NON PRESENTI SU MYGATE ATTUALMENTE
        public string LegalRepresentativeName { get; set; }
        public string LegalRepresentativeTaxCode { get; set; }

        //REFERENTE FATTURAZIONE
        public string BillHolder { get; set; }
        public string BillStreetName { get; set; }
        public string BillStreetNumber { get; set; }
        public string BillCity { get; set; }
        public string BillProvince { get; set; }
        public string BillPostalCode { get; set; }
        public string BillCountry { get; set; }
        public string EmailForward { get; set; }

        //Indirizzo di recapito
        public string DeliveryAddressStreetCompleteName { get; set; }
        public string DeliveryAddressCity { get; set; }
        public string DeliveryAddressProvince { get; set; }
        public string DeliveryAddressPostalCode { get; set; }
        public string DeliveryAddressCountry { get; set; }

        public string PointOfDeliveryNumber { get; set; }
        /// <summary>
        /// BillingPlanPower, ContractTypePower and ContractTypeGas are independent enums, and
        /// nothing in this class ties them to ServiceType or to each other.
        /// </summary>
        public BillingPlanPower BillingPlanPower { get; set; }
        public ContractTypePowerEnum ContractTypePower { get; set; }
        public ContractTypeGasEnum ContractTypeGas { get; set; }


        public string SignatureDate { get; set; }
        public string SignaturePlace { get; set; }
        public string LastVendorBusinessName { get; set; }
        public string SalesAgentCodeWebSite { get; set; }
        public string WebContractSignature { get; set; }
        public string CallCenterSignature { get; set; }
        public string CustomSignature { get; set; }
        public string SalesAgentCodeFeaDisabled { get; set; }
        public string CustomerBirthPlace { get; set; }
        public string CustomerBirthDate { get; set; }
        public string Fax { get; set; }


    }
}
