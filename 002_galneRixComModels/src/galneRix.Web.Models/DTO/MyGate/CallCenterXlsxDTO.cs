/*
 * Holds one flat row of customer, address, contract and payment values, nearly all as optional
 * strings, with three enum fields for supply and contract types. Names start with prefixes such as
 * ERPCustomerDTOOut, PodSearchDTOOut or Contratto, followed by a field path. The two using static
 * directives bring MubiTipoFornitura, ContractTypeGasEnum and ContractTypePowerEnum into scope
 * without qualification.
 */
using static galneRix.Com.Models.Enums.Com.ERPEnums;
using static galneRix.Com.Models.Enums.iPrint.iPrintEnums;
namespace galneRix.Com.Models.DTO.MyGate
{
    public class CallCenterXlsxDTO
    {
        public string? ERPCustomerDTOOutLastName { get; set; }
        public string? ERPCustomerDTOOutFirstName { get; set; }
        public string? ERPCustomerDTOOutTaxCode { get; set; }
        public string? ERPCustomerDTOOutBirthCity { get; set; }
        public string? ERPCustomerDTOOutBirthProvince { get; set; }
        public string? ContrattoContactDetailsCellphone { get; set; }
        public string? ERPCustomerDTOOutResidentialAddressCityText { get; set; }
        public string? ERPCustomerDTOOutResidentialAddressCompleteAddress { get; set; }
        public string? ERPCustomerDTOOutResidentialAddressPostalCode { get; set; }
        public string? ERPCustomerDTOOutResidentialAddressProvinceText { get; set; }
        public string? PodSearchDTOOutPodNumber { get; set; }
        public string? ContrattoBillAddressCity { get; set; }
        public string? ContrattoBillAddressCompleteAddress { get; set; }
        public string? ContrattoBillAddressPostalCode { get; set; }
        public string? ContrattoBillAddressProvinceSelectText { get; set; }
        public string? PodSearchDTOOutMeterSerialNumber { get; set; }
        public string? ContrattoCommercialOfferSelectText { get; set; }
        /// <summary>
        /// Unset enum fields hold 0; the gas and power contract-type fields exist side by side, and
        /// nothing in this class links either one to ServiceType.
        /// </summary>
        public MubiTipoFornitura ServiceType { get; set; }
        public ContractTypeGasEnum ContrattoContractTypeSelectGas { get; set; }
        public ContractTypePowerEnum ContrattoContractTypeSelectEE { get; set; }
        /// <summary>
        /// Consumption is kept as text, not as a number.
        /// </summary>
        public string? ContrattoEstimatedAnnualConsumption { get; set; }
        public string? ContrattoDeliveryAddressCity { get; set; }
        public string? ContrattoDeliveryAddressCompleteAddressNumber { get; set; }
        public string? ContrattoDeliveryAddressPostalCode { get; set; }
        public string? ContrattoDeliveryAddressProvince { get; set; }
        /// <summary>
        /// The only bool in the row; false unless set.
        /// </summary>
        public bool ContrattoCommercialAuthorization { get; set; }
        public string? ContrattoPaymentMethodDomiciliationOwnerFullName { get; set; }
        public string? ContrattoPaymentMethodDomiciliationOwnerTaxCode { get; set; }
        public string? ContrattoPaymentMethodDomiciliationIban { get; set; }
        public string? ContrattoCommercialCategorySelectText { get; set; }
        public string? ContrattoBillAddressCountrySelectText { get; set; }
    }
}
