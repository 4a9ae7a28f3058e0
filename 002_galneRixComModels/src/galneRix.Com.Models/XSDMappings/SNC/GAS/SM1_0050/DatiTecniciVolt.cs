/*
 * Adds four elements to PdrMatr. vol_annuo_sost is a double with no Specified flag, so it is
 * always written, as 0 when never set. n_cifre_mis is typed xs:integer but held as text, and the
 * strings drop out when null.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.SM1_0050
{
    [System.SerializableAttribute()]
    public partial class DatiTecniciVolt : PdrMatr
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_att_contr { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double vol_annuo_sost { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string classe_gruppo_mis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string n_cifre_mis { get; set; }
    }
}
