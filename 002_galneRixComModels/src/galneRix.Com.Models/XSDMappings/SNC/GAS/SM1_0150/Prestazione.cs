/*
 * Maps an anonymous schema type, so the class gives the element its content but no type name of
 * its own. Esito and DatiTecnici become child elements, while cod_servizio and cod_flusso are
 * written as attributes of the element, omitted when null.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.SM1_0150
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class Prestazione
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrestazioneEsito Esito { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrestazioneDatiTecnici DatiTecnici { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cod_servizio { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cod_flusso { get; set; }
    }
}
