/*
 * Adds data_ricezione, held as plain text with no date parsing, after the
 * IdentificativiRichiestaCodDistr elements; null omits it.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050
{
    [System.SerializableAttribute()]
    public partial class IdentificativiRichiestaCodDistrRicezione : IdentificativiRichiestaCodDistr
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_ricezione { get; set; }
    }
}
