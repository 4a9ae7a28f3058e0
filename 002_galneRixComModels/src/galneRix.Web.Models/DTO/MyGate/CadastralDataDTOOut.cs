/*
 * Describes one cadastral record: status, city and country text, and sheet, particle, section and
 * subaltern identifiers as strings, plus several ERPEnums classifications referenced by full
 * namespace. Each enum property left unset holds the value 0, and CadastralCounty has no
 * initializer, so it stays null until assigned.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class CadastralDataDTOOut
    {
        public galneRix.Com.Models.Enums.Com.ERPEnums.CadastralDataTypeStatusEnum Status { get; set; }
        public string? AdminCity { get; set; }
        public string? CadastralCityCodes { get; set; }
        public string? CadastralCityDescription { get; set; }
        public string? AdminCountry { get; set; }
        public string? Sheet { get; set; }
        public string? Particle { get; set; }
        public string? ParticleExtension { get; set; }
        public string? Section { get; set; }
        public string? Subaltern { get; set; }
        public string? OtherRight { get; set; }
        public galneRix.Com.Models.Enums.Com.ERPEnums.CadastralDataUnitTypeEnum UnitType { get; set; }
        public galneRix.Com.Models.DTO.Com.Select2DTO CadastralCounty { get; set; }
        public galneRix.Com.Models.Enums.Com.ERPEnums.CadastralDataOwnerTitleEnum OwnerTitle { get; set; }
        public galneRix.Com.Models.Enums.Com.ERPEnums.CadastralDataMissingTypeEnum MissingType { get; set; }
        public galneRix.Com.Models.Enums.Com.ERPEnums.ParticleTypeEnum ParticleType { get; set; }
    }
}
