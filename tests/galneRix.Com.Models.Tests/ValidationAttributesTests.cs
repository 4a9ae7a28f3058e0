/*
 * Runs the project's validation attributes through the standard DataAnnotations validator on
 * sample objects and checks the Italian error message reported for each property. A shared helper
 * turns the validator's results into a map from member name to message. A builder returns a
 * complete physical-person customer sheet, which tests copy and then break one field at a time.
 * Small private classes each carry a few conditional attributes, so a rule can be switched on or
 * off by changing one neighbouring property.
 */
using System.ComponentModel.DataAnnotations;
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.ERP.RDO;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.Enums.Com;
using Xunit;

namespace galneRix.Com.Models.Tests;

public class ValidationAttributesTests
{
    /// <summary>
    /// Keys each result by its single member name, and uses the empty string for a result with no
    /// member. SingleOrDefault throws if a result names several members, and ToDictionary throws on
    /// duplicate keys, so the tests rely on at most one message per property.
    /// </summary>
    private static Dictionary<string, string> Errors(object dto)
    {
        var results = new List<ValidationResult>();
        // validateAllProperties must be true; otherwise the validator evaluates only Required
        // attributes and every custom rule below would be skipped.
        Validator.TryValidateObject(dto, new ValidationContext(dto), results, validateAllProperties: true);
        return results.ToDictionary(r => r.MemberNames.SingleOrDefault() ?? "", r => r.ErrorMessage);
    }

    /// <summary>
    /// This baseline must validate with no errors, so each test changes only the fields it targets.
    /// Each call builds a new instance, so one test's changes never reach another test.
    /// </summary>
    private static ERPRDOCustomerSheetDTO PhysicalPerson() => new()
    {
        SubjectType = ERPEnums.SubjectTypeEnum.PhysicalPerson,
        SubjectTypeSelect = new Select2DTO { Id = "PhysicalPerson" },
        GenderTypeSelect = new Select2DTO { Id = "Male" },
        InternationalPrefixSelect = new Select2DTO { Id = "+39" },
        BirthCountrySelect = new Select2DTO { Id = "IT" },
        BirthProvinceSelect = new Select2DTO { Id = "MI" },
        IdentityDocumentTypeSelect = new Select2DTO { Id = "IdentityCard" },
        LastName = "ROSSI",
        FirstName = "MARIO",
        CellphoneNumber = "3471234568",
        TaxCode = "RSSMRA80A01F205X",
        Representative = "ROSSI MARIO",
        BirthDate = new DateTime(1980, 1, 1),
        BirthCity = "MILANO",
        IdentityDocumentNumber = "CA12345AB",
        IdentityDocumentReleasedBy = "COMUNE DI MILANO",
        IdentityDocumentReleaseDate = new DateTime(2020, 5, 4),
        IdentityDocumentExpirationDate = new DateTime(2030, 5, 4)
    };

    [Fact]
    public void CustomerSheet_IsValidatedThroughItsAttributes()
    {
        Assert.Empty(Errors(PhysicalPerson()));

        // Three separate failures: a missing last name, a select whose Id is unset, and a
        // malformed tax code.
        var incomplete = PhysicalPerson();
        incomplete.LastName = null;
        incomplete.GenderTypeSelect = new Select2DTO();
        incomplete.TaxCode = "XYZ";

        var errors = Errors(incomplete);
        Assert.Equal("Campo obbligatorio", errors["LastName"]);
        Assert.Equal("Campo obbligatorio", errors["GenderTypeSelect"]);
        Assert.Equal("Campo contiene valori non validi", errors["TaxCode"]);
        // The exact count proves that these three changes trigger no other rule.
        Assert.Equal(3, errors.Count);
    }

    [Fact]
    public void CustomerSheet_LegalEntity_NeedsBusinessDataInsteadOfPersonData()
    {
        var dto = PhysicalPerson();
        // Both the enum and the matching select are switched so that the two stay consistent.
        dto.SubjectType = ERPEnums.SubjectTypeEnum.LegalEntity;
        dto.SubjectTypeSelect = new Select2DTO { Id = "LegalEntity" };
        dto.LastName = dto.FirstName = null;
        dto.BirthDate = null;
        dto.GenderTypeSelect = new Select2DTO();

        var errors = Errors(dto);
        // With person fields cleared, only BusinessName and VatCode are reported, so person data
        // stops being required for a legal entity. The keys are sorted so the comparison does not
        // depend on the order of the results.
        Assert.Equal(new[] { "BusinessName", "VatCode" }, errors.Keys.OrderBy(k => k));
    }

    [Fact]
    public void CustomerSheet_WithoutSubjectType_AsksForItInsteadOfThrowing()
    {
        var dto = PhysicalPerson();
        // A null select must produce a normal required message even though other rules depend on
        // the subject type.
        dto.SubjectTypeSelect = null;

        Assert.Equal("Campo obbligatorio", Errors(dto)["SubjectTypeSelect"]);
    }

    [Fact]
    public void CustomerSheet_DateRules_RejectMinorsAndDocumentsExpiringBeforeRelease()
    {
        var dto = PhysicalPerson();
        // A birth date exactly 17 years ago counts as a minor. An expiry in 2019 before the 2020
        // release date makes both document dates fail, each with its own message.
        dto.BirthDate = DateTime.Today.AddYears(-17);
        dto.IdentityDocumentExpirationDate = new DateTime(2019, 1, 1);

        var errors = Errors(dto);
        Assert.Equal("Data inserita non valida", errors["BirthDate"]);
        Assert.Equal("Data di rilascio deve essere minore di data di scadenza", errors["IdentityDocumentReleaseDate"]);
        Assert.Equal("Data di scadenza deve essere maggiore di data di rilascio", errors["IdentityDocumentExpirationDate"]);
    }

    [Fact]
    public void CustomerSheet_PhoneRules_NeedOneNumberAndRefuseSequences()
    {
        var dto = PhysicalPerson();
        dto.CellphoneNumber = null;
        // With neither number present, the error is reported under ResidentialPhoneNumber rather
        // than under the cellphone field.
        Assert.Equal("Campo telefono fisso o cellulare con prefisso obbligatorio", Errors(dto)["ResidentialPhoneNumber"]);

        // The digits 3 to 9 in ascending order are rejected as a sequence.
        dto.CellphoneNumber = "3456789";
        Assert.Equal("Il numero non può essere una sequenza numerica", Errors(dto)["CellphoneNumber"]);
    }

    /// <summary>
    /// The list rules fire only when MarketSelect's Id equals "Free" and every named property
    /// matches the value at the same position in the object array, here IsDual equal to true.
    /// </summary>
    private class Offer
    {
        public Select2DTO MarketSelect { get; set; } = new();
        public bool IsDual { get; set; }

        [DateValidListFromSelectIf(nameof(MarketSelect), "Free", new[] { nameof(IsDual) }, new object[] { true }, ErrorMessage = "Data non valida")]
        public DateTime StartDate { get; set; }

        [SelectValidListFromSelectIf(nameof(MarketSelect), "Free", new[] { nameof(IsDual) }, new object[] { true }, ErrorMessage = "Campo obbligatorio")]
        public Select2DTO OfferSelect { get; set; }

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO PaymentSelect { get; set; } = new() { Id = "Cash" };
    }

    [Fact]
    public void ListRules_ApplyOnlyWhenSelectAndOtherValuesMatch()
    {
        // A start date in 1700 falls outside what the date rule accepts.
        var offer = new Offer { MarketSelect = new Select2DTO { Id = "Free" }, IsDual = true, StartDate = new DateTime(1700, 1, 1) };
        var errors = Errors(offer);
        Assert.Equal("Data non valida", errors["StartDate"]);
        Assert.Equal("Campo obbligatorio", errors["OfferSelect"]);

        // Turning off just one condition disables both list rules. PaymentSelect already defaults
        // to "Cash", so no error remains.
        offer.IsDual = false;
        Assert.Empty(Errors(offer));
    }

    [Fact]
    public void SelectRule_RefusesTheBlankChoice()
    {
        // The "_blank_" Id counts as no choice at all.
        var offer = new Offer { StartDate = DateTime.Today, PaymentSelect = new Select2DTO { Id = "_blank_" } };
        Assert.Equal("Campo obbligatorio", Errors(offer)["PaymentSelect"]);
    }

    private class Supply
    {
        public ERPEnums.ServiceTypeEnum ServiceType { get; set; }

        /// <summary>
        /// The pattern is chosen by ServiceType: the tests show the 14-digit form for GAS and the
        /// IT...E form for EE. In the message, {0} becomes the property name and {1} the pattern
        /// applied.
        /// </summary>
        [RegularExpressionPodNumberIf(nameof(ServiceType), "^[0-9]{14}$", "^IT[0-9]{3}E[0-9]{8}$", ErrorMessage = "{0} non conforme a {1}")]
        public string PodNumber { get; set; }

        public string Iban { get; set; }

        [SwiftCodeRequiredIf(nameof(Iban), ErrorMessage = "Swift obbligatorio")]
        public string SwiftCode { get; set; }

        public string EnergyUse { get; set; }
        public bool IsEnergyUseTemporary { get; set; }

        [SeasonalityDateStart(nameof(EnergyUse), new[] { "STAGIONALE" }, nameof(ServiceType), nameof(IsEnergyUseTemporary), ErrorMessage = "Inizio non valido")]
        public DateTime? SeasonStart { get; set; }

        [SeasonalityDateEnd(nameof(EnergyUse), new[] { "STAGIONALE" }, nameof(ServiceType), nameof(IsEnergyUseTemporary), nameof(SeasonStart), ErrorMessage = "Fine non valida")]
        public DateTime? SeasonEnd { get; set; }
    }

    [Fact]
    public void PodRule_ChecksThePatternOfTheService()
    {
        var supply = new Supply { ServiceType = ERPEnums.ServiceTypeEnum.EE, PodNumber = "IT001E12345678" };
        Assert.Empty(Errors(supply));

        supply.ServiceType = ERPEnums.ServiceTypeEnum.GAS;
        Assert.Equal("PodNumber non conforme a ^[0-9]{14}$", Errors(supply)["PodNumber"]);
    }

    [Fact]
    public void SwiftRule_IsRequiredOnlyForForeignIban()
    {
        var supply = new Supply { ServiceType = ERPEnums.ServiceTypeEnum.EE, PodNumber = "IT001E12345678", Iban = "DE89370400440532013000" };
        Assert.Equal("Swift obbligatorio", Errors(supply)["SwiftCode"]);

        supply.Iban = "IT60X0542811101000000123456";
        Assert.Empty(Errors(supply));
    }

    [Fact]
    public void SeasonalityDates_StartFromTodayAndEndAfterStart()
    {
        // A start of yesterday fails, and an end before the start fails independently.
        var supply = new Supply
        {
            ServiceType = ERPEnums.ServiceTypeEnum.EE, PodNumber = "IT001E12345678",
            EnergyUse = "STAGIONALE", IsEnergyUseTemporary = true,
            SeasonStart = DateTime.Today.AddDays(-1), SeasonEnd = DateTime.Today.AddDays(-2)
        };
        var errors = Errors(supply);
        Assert.Equal("Inizio non valido", errors["SeasonStart"]);
        Assert.Equal("Fine non valida", errors["SeasonEnd"]);

        // A start of today with an end three months later is accepted.
        supply.SeasonStart = DateTime.Today;
        supply.SeasonEnd = DateTime.Today.AddMonths(3);
        Assert.Empty(Errors(supply));

        // For GAS, the seasonal dates may be null even with seasonal, temporary use. The POD
        // changes to 14 digits to satisfy the gas pattern.
        supply.ServiceType = ERPEnums.ServiceTypeEnum.GAS;
        supply.PodNumber = "00881234567890";
        supply.SeasonStart = supply.SeasonEnd = null;
        Assert.Empty(Errors(supply));
    }

    [Fact]
    public void ContractualChanges_RequestedPowerIsRequiredForElectricityOnly()
    {
        var terms = new ContractualChangesTermsDataDTO { ServiceType = ERPEnums.ServiceTypeEnum.EE };
        // The context is reused after ServiceType changes; the rule reads the property from the
        // instance at validation time, so the second call sees GAS.
        var context = new ValidationContext(terms) { MemberName = nameof(terms.RequestedKw) };
        Assert.False(Validator.TryValidateProperty(terms.RequestedKw, context, new List<ValidationResult>()));

        terms.ServiceType = ERPEnums.ServiceTypeEnum.GAS;
        Assert.True(Validator.TryValidateProperty(terms.RequestedKw, context, new List<ValidationResult>()));
    }

    private class IndexPanel
    {
        public decimal Weight1 { get; set; }
        public decimal Weight2 { get; set; }
        public decimal Weight3 { get; set; }

        /// <summary>
        /// Sums all four weights. For example, 0.4+0.3+0.2+0.1 is exactly 1 and passes, while
        /// ending in 0.2 gives 1.1 and fails. decimal keeps these sums exact.
        /// </summary>
        [IndexPanelWeightEqualOne(nameof(Weight1), nameof(Weight2), nameof(Weight3), ErrorMessage = "La somma dei pesi deve essere 1")]
        public decimal Weight4 { get; set; }
    }

    [Fact]
    public void IndexPanelWeights_MustAddUpToOne()
    {
        Assert.Empty(Errors(new IndexPanel { Weight1 = 0.4M, Weight2 = 0.3M, Weight3 = 0.2M, Weight4 = 0.1M }));
        Assert.Equal("La somma dei pesi deve essere 1", Errors(new IndexPanel { Weight1 = 0.4M, Weight2 = 0.3M, Weight3 = 0.2M, Weight4 = 0.2M })["Weight4"]);
    }

    private class Misconfigured
    {
        /// <summary>
        /// Points at a property that does not exist on the class.
        /// </summary>
        [RequiredIf("Missing", true)]
        public string Value { get; set; }
    }

    [Fact]
    public void RuleNamingAMissingProperty_ReportsItInsteadOfThrowing()
    {
        // The configuration problem comes back as a validation result without a member name, so it
        // appears under the empty key.
        Assert.StartsWith("Nessuna proprietà trovata", Errors(new Misconfigured())[""]);
    }
}
