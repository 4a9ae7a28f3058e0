/*
 * Extends PdrMatr with eleven elements, written after the inherited ones in declaration order. All
 * but sost_mis are strings that drop out of the XML when null, and their text passes through
 * without parsing. Nothing in this class ties the nuovo fields to the value of sost_mis: they are
 * neither required nor cleared by it.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.SM1_0050
{
    [System.SerializableAttribute()]
    public partial class DatiTecniciVer : PdrMatr
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_mis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OnOff sost_mis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_sostituzione { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string matr_nuovo_mis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_nuovo_mis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string classe_nuovo_mis { get; set; }

        /// <summary>
        /// Typed xs:integer on the element but held as a string, so the value is set and read as
        /// text such as "6".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string n_cifre_nuovo_mis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string anno_fabb_nuovo_mis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cause_lab { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_verifica { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rif_resoconto { get; set; }
    }
}
