/*
 * Extends PdrMatr with four text elements, written after the inherited ones in the order declared.
 * Any left null is omitted, so a partly filled object yields fewer elements rather than empty
 * ones.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.SM1_0050
{
    [System.SerializableAttribute()]
    public partial class DatiTecniciVerMin : PdrMatr
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_verifica { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_verifica { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_conv { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rif_resoconto { get; set; }
    }
}
