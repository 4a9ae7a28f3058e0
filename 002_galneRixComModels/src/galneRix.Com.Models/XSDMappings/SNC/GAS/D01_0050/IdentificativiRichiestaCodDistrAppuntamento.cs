/*
 * Adds codice_appuntamento, a text element written after those of IdentificativiRichiestaCodDistr
 * and left out when null.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050
{
    [System.SerializableAttribute()]
    public partial class IdentificativiRichiestaCodDistrAppuntamento : IdentificativiRichiestaCodDistr
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codice_appuntamento { get; set; }
    }
}
