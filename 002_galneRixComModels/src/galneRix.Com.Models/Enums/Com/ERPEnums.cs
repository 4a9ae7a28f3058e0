/*
 * Groups the ERP enums as types nested in one class. Code refers to them as ERPEnums.Name, or
 * through using static as NewContractTermsDTOOut does. Many of them declare no members, yet a
 * variable of such a type still defaults to 0, a value with no name.
 */
namespace galneRix.Com.Models.Enums.Com
{
    public class ERPEnums
    {
        public enum AnnualBillingAmountEnum
        {
        }

        public enum ApplicationTypeEnum
        {
        }

        public enum BillIssueEnum
        {
        }

        public enum BillSendingTypeEnum
        {
        }

        public enum BillTypeGasEnum
        {
        }

        public enum CadastralDataMissingTypeEnum
        {
        }

        public enum CadastralDataOwnerTitleEnum
        {
        }

        public enum CadastralDataTypeStatusEnum
        {
        }

        public enum CadastralDataUnitTypeEnum
        {
        }

        public enum ConsumptionCategoryGasEnum
        {
        }

        public enum ConsumptionClassGasEnum
        {
        }

        public enum ContractTypeGasEnum
        {
        }

        public enum ContractTypePowerEnum
        {
        }

        public enum ContractTypeStatusEnum
        {
        }

        public enum DisconnectabilityTypeEnum
        {
        }

        public enum DisplacementDistanceEnum
        {
        }

        public enum ERPAccountingCollectionEnum
        {
        }

        /// <summary>
        /// Members take 0, 1 and 2 in order, so a default value reads as Undefined.
        /// </summary>
        public enum ERPInvoiceTypeEnum
        {
            Undefined,
            Works,
            DropPointServices,
        }

        /// <summary>
        /// Frozen is 0, so an unset status reads as Frozen; Closed is 1.
        /// </summary>
        public enum ERPLedgerStatusEnum
        {
            Frozen,
            Closed,
        }

        public enum ERPPaymentBillStatusEnum
        {
        }

        public enum ERPServiceRequestType
        {
        }

        /// <summary>
        /// The explicit values 1 to 3 match the band names, and 0, the default, has no name. An
        /// unset field therefore holds a value outside the named members.
        /// </summary>
        public enum ERPTimeSlotTypeEnum
        {
            F1 = 1,
            F2 = 2,
            F3 = 3
        }

        public enum ERPVulnerableTypeEnum
        {
        }

        public enum EmployeeNumberEnum
        {
        }

        public enum IdentityDocumentTypeEnum
        {
        }

        /// <summary>
        /// Print is 0 and PrintForward is 1; the trailing comma adds no member.
        /// </summary>
        public enum InvoiceSendingTypeEnum
        {
            Print,
            PrintForward,
        }

        public enum MediumTypeEnum
        {
        }

        public enum MubiVatDocumentTypeEnum
        {
        }

        public enum OfferRowTypeEnum
        {
        }

        public enum PagoPaStatusEnum
        {
        }

        public enum ParticleTypeEnum
        {
        }

        public enum PaymentMethodEnum
        {
        }

        public enum PoolCalculationTypeEnum
        {
        }

        public enum PoolRepartitionMethodEnum
        {
        }

        public enum QuotationTypeEnum
        {
        }

        public enum RequestStatusEnum
        {
        }

        public enum SalesChannelsEnum
        {
        }

        /// <summary>
        /// EE is 0 and GAS is 1, so an unset field reads as EE.
        /// </summary>
        public enum ServiceTypeEnum
        {
            EE,
            GAS,
        }

        public enum SexTypeEnum
        {
        }

        public enum SignatureTypeEnum
        {
        }

        /// <summary>
        /// PhysicalPerson is 0, the default of an unset field, and LegalEntity is 1.
        /// </summary>
        public enum SubjectTypeEnum
        {
            PhysicalPerson,
            LegalEntity,
        }

        public enum SuccessorTypeEnum
        {
        }

        public enum TariffNatureEnum
        {
        }

        public enum TensionLevelEnum
        {
        }

        /// <summary>
        /// The only member, _blank_, is 0, so every default value of this type reads as it.
        /// </summary>
        public enum TransferTypeEnum
        {
            _blank_,
        }

        public enum VatTypeEnum
        {
        }
    }
}
