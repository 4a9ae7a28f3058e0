/*
 * Defines three customer data shapes: a paged search request, a complete customer record sent
 * inward, and a customer record returned outward. The search request combines optional identity,
 * name and city filters with Skip/Take paging and an optional contract permission filter. The
 * inward record uses the Enums.ERP aliases and non-nullable dates. The outward record uses enums
 * from the Enums.Com import, nullable dates, and a Select2DTO companion for most coded fields. No
 * member here converts one shape into another.
 */
using galneRix.Com.Models.DTO.Com;
using System;
using galneRix.Com.Models.DTO.ERP.Lorlevex;
using galneRix.Com.Models.Enums.Com;
using ERPSubjectType = galneRix.Com.Models.Enums.ERP.ERPEnums.ERPSubjectType;
using ERPSexType = galneRix.Com.Models.Enums.ERP.ERPEnums.ERPSexType;
using ERPIdentityDocumentType = galneRix.Com.Models.Enums.ERP.ERPEnums.ERPIdentityDocumentType;

namespace galneRix.Com.Models.DTO.ERP
{
    /// <summary>
    /// Every filter is nullable, so an unset filter stays null, while Skip and Take are plain ints
    /// that hold 0 when not set.
    /// </summary>
    public class ERPReadCustomersDTOIn
    {
        public string? CustomerSubjectType { get; set; }
        public string? CustomerCode { get; set; }
        public string? RelatedContract { get; set; }
        public string? TaxCode { get; set; }
        public string? VatCode { get; set; }
        public string? LastName { get; set; }
        public string? FirstName { get; set; }
        public string? BusinessName { get; set; }
        public string? City { get; set; }
        /// <summary>
        /// Under the usual skip/take reading, Skip 40 with Take 20 would ask for the third page of
        /// twenty records.
        /// </summary>
        public int Skip { get; set; }
        public int Take { get; set; }
        /// <summary>
        /// Stays null when the caller supplies no permission filter.
        /// </summary>
        public ContractPermissionFilter? ContractPermissionFilter { get; set; }
    }

    /// <summary>
    /// DTO per i dati di una anagrafica
    /// </summary>
    public class ERPCustomerDataModelDTOIn
    {
        public string CustomerCode { get; set; }

        public ERPSubjectType SubjectType { get; set; }

        public string TaxCode { get; set; }

        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string VatCode { get; set; }

        public string BusinessName { get; set; }

        public string LegalRepresentative { get; set; }

        public string LegalRepresentativeTaxCode { get; set; }

        /// <summary>
        /// BirthDate and both identity document dates are non-nullable, so an unset value is
        /// DateTime.MinValue rather than null, unlike the nullable dates in ERPCustomerDTOOut.
        /// </summary>
        public DateTime BirthDate { get; set; }

        public ERPSexType SexType { get; set; }

        public string BirthCountry { get; set; }

        public string BirthProvince { get; set; }

        public string BirthCity { get; set; }

        /// <summary>
        /// Like SubjectType and SexType, an unset IdentityDocumentType holds the zero value of its
        /// enum type.
        /// </summary>
        public ERPIdentityDocumentType IdentityDocumentType { get; set; }

        public string IdentityDocumentNumber { get; set; }

        public string IdentityDocumentReleasedBy { get; set; }

        public DateTime IdentityDocumentReleaseDate { get; set; }

        public DateTime IdentityDocumentExpirationDate { get; set; }

        public string Country { get; set; }

        public string Province { get; set; }

        public string City { get; set; }

        public string PostalCode { get; set; }

        public string StreetType { get; set; }

        public string StreetName { get; set; }

        /// <summary>
        /// ResidentialNumber is numeric and defaults to 0, so any non-numeric part of a house
        /// number can only be carried in ResidentialNumberExtension.
        /// </summary>
        public int ResidentialNumber { get; set; }

        public string ResidentialNumberExtension { get; set; }

        public string Phone { get; set; }

        public string InternationalPrefix { get; set; }

        public string Cellphone { get; set; }

        public string PrimaryEmail { get; set; }

        public string EmailPec { get; set; }

        public string RecipientCode { get; set; }

        public string AdministrativeReference { get; set; }

        public string CigCode { get; set; }

        public string Floor { get; set; }

        public string Stair { get; set; }

        public string Internal { get; set; }

        public string Istat { get; set; }

        public string Fax { get; set; }

        public string SecondaryEmail { get; set; }

        public string CupCode { get; set; }
    }

    /// <summary>
    /// Several facts appear three times: as a raw ERP int code, a typed enum and a Select2DTO, for
    /// example ERPSubjectType, SubjectType and SubjectTypeSelect. Nothing here keeps the three in
    /// step, so whoever fills one must set the others.
    /// </summary>
    public class ERPCustomerDTOOut
    {
        public string CustomerCode { get; set; }
        public int ERPSubjectType { get; set; }
        /// <summary>
        /// These enum types come through ERPEnums from the Enums.Com import, not from the Enums.ERP
        /// aliases used by ERPCustomerDataModelDTOIn.
        /// </summary>
        public ERPEnums.SubjectTypeEnum SubjectType { get; set; }
        public Select2DTO SubjectTypeSelect { get; set; }
        public int ERPGenderType { get; set; }
        public ERPEnums.SexTypeEnum GenderType { get; set; }
        public Select2DTO GenderTypeSelect { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string BusinessName { get; set; }
        public string FormRecognizerAddress { get; set; }
        public int AddressNumber { get; set; }
        public ERPAddress ResidentialAddress { get; set; }
        public string ResidentialPhoneNumber { get; set; }
        public Select2DTO InternationalPrefixSelect { get; set; }
        public string CellphoneNumber { get; set; }
        /// <summary>
        /// The cellphone exists both as plain text in CellphoneNumber and as an ERPPhoneNumber
        /// here, and the two are set independently.
        /// </summary>
        public ERPPhoneNumber ResidentialCellphoneNumber { get; set; }
        public string ResidentialFaxNumber { get; set; }
        public string ResidentialPrimaryEmail { get; set; }
        public string ResidentialSecondaryEmail { get; set; }
        public string VatCode { get; set; }
        public string TaxCode { get; set; }
        /// <summary>
        /// Dates are nullable in this class, so an unknown birth or document date stays null
        /// instead of DateTime.MinValue.
        /// </summary>
        public DateTime? BirthDate { get; set; }
        public string BirthCountry { get; set; }
        public Select2DTO BirthCountrySelect { get; set; }
        public string BirthProvince { get; set; }
        public Select2DTO BirthProvinceSelect { get; set; }
        public string BirthCity { get; set; }
        public string VatRegistrationCode { get; set; }
        public int ERPIdentityDocumentType { get; set; }
        public ERPEnums.IdentityDocumentTypeEnum IdentityDocumentType { get; set; }
        public Select2DTO IdentityDocumentTypeSelect { get; set; }
        public string IdentityDocumentNumber { get; set; }
        public string IdentityDocumentReleasedBy { get; set; }
        public DateTime? IdentityDocumentReleaseDate { get; set; }
        public DateTime? IdentityDocumentExpirationDate { get; set; }
        /// <summary>
        /// IsInBlackList, IsOnlyDocumentsUpdated and IsCustomerModified all default to false when
        /// not set.
        /// </summary>
        public bool IsInBlackList { get; set; }
        public bool IsOnlyDocumentsUpdated { get; set; }
        public bool IsCustomerModified { get; set; }
    }
}
