/*
 * Adds data_accert, a text element written after the inherited IdentificativiRichiestaCodDistr
 * ones and omitted when null.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050
{
    [System.SerializableAttribute()]
    public partial class IdentificativiRichiestaCodDistrAcc : IdentificativiRichiestaCodDistr
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_accert { get; set; }
    }
}
