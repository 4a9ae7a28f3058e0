/*
 * Adds decorrenza to IdentificativiRichiestaCodDistrOpt; XmlInclude lets a member typed as this
 * class carry an IdentificativiRichiestaCodDistrCAPrior, serialized with xsi:type.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrCAPrior))]
    public partial class IdentificativiRichiestaCodDistrCA : IdentificativiRichiestaCodDistrOpt
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string decorrenza { get; set; }
    }
}
