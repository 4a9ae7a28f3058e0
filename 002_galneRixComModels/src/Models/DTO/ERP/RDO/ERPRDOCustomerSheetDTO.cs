/*
 * Holds a customer sheet for a form along with the validation rules for each field, set as
 * attributes. Data comes in through the constructor, which copies an ERPCustomerDTOOut property by
 * property, and goes out through SetERPCustomerDTOOut, which builds a new ERPCustomerDTOOut from
 * the same properties. Most required-field rules depend on the value picked in SubjectTypeSelect,
 * so physical persons and legal entities need different fields. Representative, NetworkSelect and
 * the computed properties are not copied in either direction.
 */
namespace galneRix.Com.Models.DTO.ERP.RDO;

using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.Enums.Com;
using System;
using System.ComponentModel.DataAnnotations;

public class ERPRDOCustomerSheetDTO
{
    /// <summary>
    /// Starts as true. Its property name is passed to both PhoneValidation attributes below, so
    /// those checks read it at validation time.
    /// </summary>
    public bool ValidationRequired { get; set; } = true;

    /// <summary>
    /// Always checked, and every conditional rule below except the 18-year birth date check reads
    /// this select to decide whether it applies.
    /// </summary>
    [SelectValid(ErrorMessage = "Campo obbligatorio")]
    public Select2DTO SubjectTypeSelect { get; set; } = new Select2DTO();

    [SelectValidFromSelectIf(nameof(SubjectTypeSelect), ERPEnums.SubjectTypeEnum.PhysicalPerson, ErrorMessage = "Campo obbligatorio")]
    public Select2DTO GenderTypeSelect { get; set; } = new Select2DTO();

    /// <summary>
    /// ValidateComplexType makes DataAnnotations validation step into the address's own annotated
    /// properties instead of stopping at the reference.
    /// </summary>
    [ValidateComplexType]
    public ERPAddress ResidentialAddress { get; set; } = new ERPAddress();

    /// <summary>
    /// Always checked. Both phone rules and CellphoneComplete depend on this prefix.
    /// </summary>
    [SelectValid(ErrorMessage = "Campo obbligatorio")]
    public Select2DTO InternationalPrefixSelect { get; set; } = new Select2DTO();

    [SelectValidFromSelectIf(nameof(SubjectTypeSelect), ERPEnums.SubjectTypeEnum.PhysicalPerson, ErrorMessage = "Campo obbligatorio")]
    public Select2DTO BirthCountrySelect { get; set; } = new Select2DTO();

    [SelectValidFromSelectIf(nameof(SubjectTypeSelect), ERPEnums.SubjectTypeEnum.PhysicalPerson, ErrorMessage = "Campo obbligatorio")]
    public Select2DTO BirthProvinceSelect { get; set; } = new Select2DTO();

    [SelectValidFromSelectIf(nameof(SubjectTypeSelect), ERPEnums.SubjectTypeEnum.PhysicalPerson, ErrorMessage = "Campo obbligatorio")]
    public Select2DTO IdentityDocumentTypeSelect { get; set; } = new Select2DTO();

    /// <summary>
    /// Carries no validation and is neither filled by the converting constructor nor passed on by
    /// SetERPCustomerDTOOut.
    /// </summary>
    public Select2DTO NetworkSelect { get; set; } = new Select2DTO();

    /// <summary>
    /// Keeps the initializers, so every select and the address start as fresh empty instances
    /// rather than null.
    /// </summary>
    public ERPRDOCustomerSheetDTO() { }

    /// <summary>
    /// Replaces the initialized selects and address with the customer's values, so a null select on
    /// the customer becomes null here. Representative is not set here and stays null, so its
    /// Required rule fails until the form fills it in.
    /// </summary>
    public ERPRDOCustomerSheetDTO(ERPCustomerDTOOut customer){

        this.CustomerCode = customer.CustomerCode;

        // The subject type is kept in three forms (raw int, enum and select), copied side by side
        // with no check that they agree.
        this.ERPSubjectType = customer.ERPSubjectType;
        this.SubjectType = customer.SubjectType;
        this.SubjectTypeSelect = customer.SubjectTypeSelect;

        this.ERPGenderType = customer.ERPGenderType;
        this.GenderType = customer.GenderType;
        this.GenderTypeSelect = customer.GenderTypeSelect;

        this.LastName = customer.LastName;
        this.FirstName = customer.FirstName;
        this.BusinessName = customer.BusinessName;

        this.FormRecognizerAddress = customer.FormRecognizerAddress;

        this.AddressNumber = customer.AddressNumber;
        this.ResidentialAddress = customer.ResidentialAddress;

        this.ResidentialPhoneNumber = customer.ResidentialPhoneNumber;
        this.InternationalPrefixSelect = customer.InternationalPrefixSelect;
        this.CellphoneNumber = customer.CellphoneNumber;
        this.ResidentialCellphoneNumber = customer.ResidentialCellphoneNumber;
        this.ResidentialFaxNumber = customer.ResidentialFaxNumber;
        this.ResidentialPrimaryEmail = customer.ResidentialPrimaryEmail;
        this.ResidentialSecondaryEmail = customer.ResidentialSecondaryEmail;

        this.VatCode = customer.VatCode;
        this.TaxCode = customer.TaxCode;
        this.BirthDate = customer.BirthDate;
        this.BirthCountry = customer.BirthCountry;
        this.BirthCountrySelect = customer.BirthCountrySelect;
        this.BirthProvince = customer.BirthProvince;
        this.BirthProvinceSelect = customer.BirthProvinceSelect;
        this.BirthCity = customer.BirthCity;
        this.VatRegistrationCode = customer.VatRegistrationCode;
        this.ERPIdentityDocumentType = customer.ERPIdentityDocumentType;
        this.IdentityDocumentType = customer.IdentityDocumentType;
        this.IdentityDocumentTypeSelect = customer.IdentityDocumentTypeSelect;
        this.IdentityDocumentNumber = customer.IdentityDocumentNumber;
        this.IdentityDocumentReleasedBy = customer.IdentityDocumentReleasedBy;
        this.IdentityDocumentReleaseDate = customer.IdentityDocumentReleaseDate;
        this.IdentityDocumentExpirationDate = customer.IdentityDocumentExpirationDate;

        this.IsInBlackList = customer.IsInBlackList;

        this.IsOnlyDocumentsUpdated = customer.IsOnlyDocumentsUpdated;

        this.IsCustomerModified = customer.IsCustomerModified;

    }

    //This methods are used to populate ERPCustomerDTOOut from RDO customer sheet
    public ERPCustomerDTOOut SetERPCustomerDTOOut()
    {

        // Builds a new object with the same property list the constructor reads, so a sheet built
        // from a customer and converted back keeps every copied value.
        return new ERPCustomerDTOOut
        {
            CustomerCode = this.CustomerCode,

            ERPSubjectType = this.ERPSubjectType,
            SubjectType = this.SubjectType,
            SubjectTypeSelect = this.SubjectTypeSelect,

            ERPGenderType = this.ERPGenderType,
            GenderType = this.GenderType,
            GenderTypeSelect = this.GenderTypeSelect,

            LastName = this.LastName,
            FirstName = this.FirstName,
            BusinessName = this.BusinessName,

            FormRecognizerAddress = this.FormRecognizerAddress,

            AddressNumber = this.AddressNumber,
            ResidentialAddress = this.ResidentialAddress,

            ResidentialPhoneNumber = this.ResidentialPhoneNumber,
            InternationalPrefixSelect = this.InternationalPrefixSelect,
            CellphoneNumber = this.CellphoneNumber,
            ResidentialCellphoneNumber = this.ResidentialCellphoneNumber,
            ResidentialFaxNumber = this.ResidentialFaxNumber,
            ResidentialPrimaryEmail = this.ResidentialPrimaryEmail,
            ResidentialSecondaryEmail = this.ResidentialSecondaryEmail,

            VatCode = this.VatCode,
            TaxCode = this.TaxCode,
            BirthDate = this.BirthDate,
            BirthCountry = this.BirthCountry,
            BirthCountrySelect = this.BirthCountrySelect,
            BirthProvince = this.BirthProvince,
            BirthProvinceSelect = this.BirthProvinceSelect,
            BirthCity = this.BirthCity,
            VatRegistrationCode = this.VatRegistrationCode,
            ERPIdentityDocumentType = this.ERPIdentityDocumentType,
            IdentityDocumentType = this.IdentityDocumentType,
            IdentityDocumentTypeSelect = this.IdentityDocumentTypeSelect,
            IdentityDocumentNumber = this.IdentityDocumentNumber,
            IdentityDocumentReleasedBy = this.IdentityDocumentReleasedBy,
            IdentityDocumentReleaseDate = this.IdentityDocumentReleaseDate,
            IdentityDocumentExpirationDate = this.IdentityDocumentExpirationDate,

            IsInBlackList = this.IsInBlackList,

            IsOnlyDocumentsUpdated = this.IsOnlyDocumentsUpdated,

            IsCustomerModified = this.IsCustomerModified
        };

    }

    public string CustomerCode { get; set; }

    public int ERPSubjectType { get; set; }
    public ERPEnums.SubjectTypeEnum SubjectType { get; set; }

    public int ERPGenderType { get; set; }
    public ERPEnums.SexTypeEnum GenderType { get; set; }

    /// <summary>
    /// Required only when SubjectTypeSelect resolves to PhysicalPerson.
    /// </summary>
    [RequiredFromSelectIf(nameof(SubjectTypeSelect), ERPEnums.SubjectTypeEnum.PhysicalPerson, ErrorMessage = "Campo obbligatorio")]
    public string LastName { get; set; }

    [RequiredFromSelectIf(nameof(SubjectTypeSelect), ERPEnums.SubjectTypeEnum.PhysicalPerson, ErrorMessage = "Campo obbligatorio")]
    public string FirstName { get; set; }

    /// <summary>
    /// Joins last name first with one space: LastName "A" and FirstName "B" give "A B", and two
    /// nulls give a single space.
    /// </summary>
    public string FullName => this.LastName + " " + this.FirstName;

    /// <summary>
    /// Same condition as LastName, with IsInverted set.
    /// </summary>
    [RequiredFromSelectIf(nameof(SubjectTypeSelect), ERPEnums.SubjectTypeEnum.PhysicalPerson, IsInverted = true, ErrorMessage = "Campo obbligatorio")]
    public string BusinessName { get; set; }

    public string FormRecognizerAddress { get; set; }

    //Civic number field that remains absolutely from the ERPCustomerAddress (requirement from front)
    public int AddressNumber { get; set; }

    /// <summary>
    /// The lookahead rejects any run of five equal digits, and the rest needs a leading 0 followed
    /// by at least six digits: "0212345" passes, "0211111" fails on the five 1s, and "1234567"
    /// fails with no leading 0. Null or empty passes the regex, since RegularExpressionAttribute
    /// skips empty values.
    /// </summary>
    [PhoneValidation("InternationalPrefixSelect", "CellphoneNumber", "ValidationRequired", ErrorMessage = "Campo telefono fisso o cellulare con prefisso obbligatorio")]
    [RegularExpression("^(?!.*([0-9])\\1{4})[0]{1}[0-9]{6,}$", ErrorMessage = "Campo contiene valori non validi")]
    public string ResidentialPhoneNumber { get; set; }

    /// <summary>
    /// Rejects a value made of a single repeated digit ("5555") and a leading 0 ("0123").
    /// "3331234567" passes, and so does the single digit "7", because the repeat lookahead needs at
    /// least two digits.
    /// </summary>
    [PhoneValidation("InternationalPrefixSelect", "ResidentialPhoneNumber", "ValidationRequired", ErrorMessage = "Campo telefono fisso o cellulare con prefisso obbligatorio")]
    [RegularExpression("^(?!([0-9])\\1+$)[1-9][0-9]*$", ErrorMessage = "Campo contiene valori non validi") ]
    public string CellphoneNumber { get; set; }

    /// <summary>
    /// Read-only and not copied to the DTO, so it is rebuilt from the current prefix and number on
    /// every read.
    /// </summary>
    public string CellphoneComplete
    {
        get
        {
            // Prefix Id "39" and number "3331234567" give "(39)3331234567". A missing prefix, a
            // blank Id or a blank number gives an empty string instead.
            if (this.InternationalPrefixSelect != null && !string.IsNullOrWhiteSpace(this.InternationalPrefixSelect.Id) && !string.IsNullOrWhiteSpace(this.CellphoneNumber))
            {
                return "(" + this.InternationalPrefixSelect.Id + ")" + this.CellphoneNumber;
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Copied in both directions but has no attributes here. The validated cellphone input is
    /// CellphoneNumber.
    /// </summary>
    public ERPPhoneNumber ResidentialCellphoneNumber { get; set; }

    /// <summary>
    /// Allows an optional plus, one to three digits, an optional parenthesised group, then digit
    /// groups split by dash, dot or space.
    /// </summary>
    [RegularExpression("^\\+?[0-9]{1,3}?[-. ]?(\\([0-9]{1,3}?\\) ?)?[0-9]{1,4}[-. ]?[0-9]{1,4}([- .]?[0-9]{1,9})?$", ErrorMessage = "Campo contiene valori non validi")]
    public string ResidentialFaxNumber { get; set; }

    [RegularExpression("[A-Za-z0-9._%-]+@[A-Za-z0-9.-]+\\.[A-Za-z]{2,4}", ErrorMessage = "Campo contiene valori non validi")]
    public string ResidentialPrimaryEmail { get; set; }

    [RegularExpression("[A-Za-z0-9._%-]+@[A-Za-z0-9.-]+\\.[A-Za-z]{2,4}", ErrorMessage = "Campo contiene valori non validi")]
    public string ResidentialSecondaryEmail { get; set; }

    /// <summary>
    /// Required only for LegalEntity, and when given it must be exactly 11 digits.
    /// </summary>
    [RequiredFromSelectIf(nameof(SubjectTypeSelect), ERPEnums.SubjectTypeEnum.LegalEntity, ErrorMessage = "Campo obbligatorio")]
    [RegularExpression("^[0-9]{11}$", ErrorMessage = "Campo contiene valori non validi")]
    public string VatCode { get; set; }

    /// <summary>
    /// Always required. It accepts either a 16-character pattern (6 letters, 2 alphanumerics, 1
    /// letter, 2 alphanumerics, 1 letter, 3 alphanumerics, 1 letter) or 11 digits, and the
    /// whole-string match makes both branches act as anchored.
    /// </summary>
    [Required(ErrorMessage = "Campo obbligatorio")]
    [RegularExpression(@"[A-Za-z]{6}[A-Za-z0-9]{2}[A-Za-z]{1}[A-Za-z0-9]{2}[A-Za-z]{1}[A-Za-z0-9]{3}[A-Za-z]{1}|^[0-9]{11}$", ErrorMessage = "Campo contiene valori non validi")]
    public string TaxCode { get; set; }

    /// <summary>
    /// Always required, yet neither conversion reads or writes it, so it must be set on the sheet
    /// itself.
    /// </summary>
    [Required(ErrorMessage = "Campo obbligatorio")]
    public string Representative { get; set; }

    /// <summary>
    /// The first two rules read SubjectTypeSelect, while the 18-year rule reads the SubjectType
    /// enum. The three can disagree if the select changes but the enum does not.
    /// </summary>
    [RequiredFromSelectIf(nameof(SubjectTypeSelect), ERPEnums.SubjectTypeEnum.PhysicalPerson, ErrorMessage = "Campo obbligatorio")]
    [DateValidFromSelectIf(nameof(SubjectTypeSelect), ERPEnums.SubjectTypeEnum.PhysicalPerson, ErrorMessage = "Data inserita non valida")]
    [DateLessThanYearSubctractionIf(18, nameof(SubjectType), ERPEnums.SubjectTypeEnum.PhysicalPerson, ErrorMessage = "Data inserita non valida")]
    public DateTime? BirthDate { get; set; }

    /// <summary>
    /// Free-text country copied alongside BirthCountrySelect. Only the select is validated.
    /// </summary>
    public string BirthCountry { get; set; }

    public string BirthProvince { get; set; }

    /// <summary>
    /// {1} in the message is filled with the maximum length, 150.
    /// </summary>
    [RequiredFromSelectIf(nameof(SubjectTypeSelect), ERPEnums.SubjectTypeEnum.PhysicalPerson, ErrorMessage = "Campo obbligatorio")]
    [StringLength(150, ErrorMessage = "Il campo ha lunghezza massima di {1} caratteri")]
    public string BirthCity { get; set; }

    public string VatRegistrationCode { get; set; }

    public int ERPIdentityDocumentType { get; set; }
    public ERPEnums.IdentityDocumentTypeEnum IdentityDocumentType { get; set; }

    /// <summary>
    /// Limited to 50 characters, and required only for physical persons.
    /// </summary>
    [RequiredFromSelectIf(nameof(SubjectTypeSelect), ERPEnums.SubjectTypeEnum.PhysicalPerson, ErrorMessage = "Campo obbligatorio")]
    [StringLength(50, ErrorMessage = "Il campo ha lunghezza massima di {1} caratteri")]
    public string IdentityDocumentNumber { get; set; }

    [RequiredFromSelectIf(nameof(SubjectTypeSelect), ERPEnums.SubjectTypeEnum.PhysicalPerson, ErrorMessage = "Campo obbligatorio")]
    [StringLength(150, ErrorMessage = "Il campo ha lunghezza massima di {1} caratteri")]
    public string IdentityDocumentReleasedBy { get; set; }

    /// <summary>
    /// Paired with the opposite rule on the expiration date, so a release date on or after the
    /// expiration date can flag both fields.
    /// </summary>
    [RequiredFromSelectIf(nameof(SubjectTypeSelect), ERPEnums.SubjectTypeEnum.PhysicalPerson, ErrorMessage = "Campo obbligatorio")]
    [DateValidFromSelectIf(nameof(SubjectTypeSelect), ERPEnums.SubjectTypeEnum.PhysicalPerson, ErrorMessage = "Data inserita non valida")]
    [DateLessThanAnotherDate("IdentityDocumentExpirationDate", ErrorMessage = "Data di rilascio deve essere minore di data di scadenza")]
    public DateTime? IdentityDocumentReleaseDate { get; set; }

    [RequiredFromSelectIf(nameof(SubjectTypeSelect), ERPEnums.SubjectTypeEnum.PhysicalPerson, ErrorMessage = "Campo obbligatorio")]
    [DateValidFromSelectIf(nameof(SubjectTypeSelect), ERPEnums.SubjectTypeEnum.PhysicalPerson, ErrorMessage = "Data inserita non valida")]
    [DateGreaterThanAnotherDate("IdentityDocumentReleaseDate", ErrorMessage = "Data di scadenza deve essere maggiore di data di rilascio")]
    public DateTime? IdentityDocumentExpirationDate { get; set; }

    /// <summary>
    /// Copied in both directions with no rule attached.
    /// </summary>
    public bool IsInBlackList { get; set; }

    /// <summary>
    /// For a physical person this gives the same text as FullName. Otherwise it gives BusinessName.
    /// It reads the SubjectType enum, not the select.
    /// </summary>
    public string Nominative => this.SubjectType == ERPEnums.SubjectTypeEnum.PhysicalPerson ? this.LastName + " " + this.FirstName : this.BusinessName;

    /// <summary>
    /// Carried through both conversions unchanged, and nothing in this class sets it.
    /// </summary>
    public bool IsOnlyDocumentsUpdated { get; set; }

    /// <summary>
    /// Like IsOnlyDocumentsUpdated, it only passes through the two conversions.
    /// </summary>
    public bool IsCustomerModified { get; set; }

}
