/*
 * Adds unqualified suspension elements to PdrMatr: data_sospensione, segn_mis and segn_conv as
 * strings, and rimoz_mis and rimoz_conv as OnOff values. They are written in this order after the
 * inherited ones.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A40_0050
{
    [System.SerializableAttribute()]
    public partial class PdrDataSospensioneRimozione : PdrMatr
    {
        /// <summary>
        /// A plain string, so the date goes out exactly as set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_sospensione { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_mis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_conv { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OnOff rimoz_mis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OnOff rimoz_conv { get; set; }
    }
}
