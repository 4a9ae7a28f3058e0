/*
 * Input container for a subject's site data. Only the file path is required. The subject and
 * service kinds, the customer's identity and residence, and a block of cadastral fields are all
 * optional. The cadastral fields cover the owner title, the administrative and cadastral cities,
 * the unit type, section, paper, subaltern and particle, and the reason data is missing. The enum
 * types come unqualified through the static using of ERPEnums.
 */
using System.ComponentModel.DataAnnotations;
using static galneRix.Com.Models.Enums.Com.ERPEnums;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class ME42DTOIn
    {
        /// <summary>
        /// This is the only attribute-checked member; a null or empty path fails validation.
        /// </summary>
        [Required]
        public string FilePath { get; set; }

        /// <summary>
        /// Soggetto sito
        /// </summary>
        public SubjectTypeEnum SubjectType { get; set; }

        /// <summary>
        /// The power and gas contract types sit beside the general service type, and the class does
        /// not enforce which one applies; each holds its enum's zero member unless set.
        /// </summary>
        public ContractTypePowerEnum ServiceTypePower { get; set; }

        public ContractTypeGasEnum ServiceTypeGas { get; set; }

        public ServiceTypeEnum ServiceType { get; set; }

        public string ContractCode { get; set; }

        public string CustomerFullname { get; set; }

        public string CustomerBirthPlace { get; set; }

        public string CustomerBirthProvince { get; set; }

        public string CustomerBirthDate { get; set; }

        public string CustomerCity { get; set; }

        public string CustomerProvince { get; set; }

        public string CustomerPostalCode { get; set; }

        public string CustomerCompleteAddress { get; set; }

        public string CustomerStreetNumber { get; set; }

        public string CustomerLegalRepresentativeName { get; set; }

        public string CustomerLegalRepresentativeTaxCode { get; set; }

        public string CustomerVatNumber { get; set; }

        public string CustomerTaxCode { get; set; }

        public string CustomerCountry { get; set; }

        public CadastralDataOwnerTitleEnum CadastralDataOwnerTitle { get; set; }

        public string CadastralAdminCountry { get; set; }

        public string CadastralAdminCityCode { get; set; }

        public string CadastralAdminCity { get; set; }

        public string CadastralCity { get; set; }

        public string CadastralCityCode { get; set; }

        public string CadastralCityCounty { get; set; }

        public string CompleteCadastralAddress { get; set; }

        public CadastralDataUnitTypeEnum CadastralUnitType { get; set; }

        public string CadastralSection { get; set; }

        public string CadastralPaper { get; set; }

        public string CadastralSubaltern { get; set; }

        public string CadastralParticle { get; set; }

        public string CadastralParticleExtension { get; set; }

        public CadastralDataMissingTypeEnum CadastralDataMissingType { get; set; }

        /// <summary>
        /// Like the other enum fields, this falls back to its zero member when the caller leaves it
        /// unset.
        /// </summary>
        public ParticleTypeEnum CadastralParticleType { get; set; }

        public string ContractSignatureCity { get; set; }

        public string ContractSignatureDate { get; set; }

        /// <summary>
        /// Defaults to false when the caller does not set it.
        /// </summary>
        public bool IsResident { get; set; }



    }
}
