/*
 * Adds cod_prat_distr to the IdentificativiRichiestaCodUtente elements and names five direct or
 * indirect subclasses in XmlInclude. That list is what lets a member declared as this class be
 * written and read back as any of them, tagged with xsi:type. A subclass used through this type
 * without being included there makes XmlSerializer refuse the object.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrOptDec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCA4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrCA))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrCAPrior))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrOptCodPrev))]
    public partial class IdentificativiRichiestaCodDistrOpt : IdentificativiRichiestaCodUtente
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cod_prat_distr { get; set; }
    }
}
