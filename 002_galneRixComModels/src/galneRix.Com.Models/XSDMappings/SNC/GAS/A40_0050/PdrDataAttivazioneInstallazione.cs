/*
 * Adds six unqualified elements to PdrMatr: four strings, including data_attivazione, and the
 * OnOff values inst_mis and inst_conv. XmlSerializer writes them in declaration order after the
 * inherited elements, so reordering the properties changes the output.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A40_0050
{
    [System.SerializableAttribute()]
    public partial class PdrDataAttivazioneInstallazione : PdrMatr
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_mis { get; set; }

        /// <summary>
        /// Kept as a string rather than DateTime, so the date text is written and read exactly as
        /// set, with no format check.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_attivazione { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string matr_conv { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_conv { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OnOff inst_mis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OnOff inst_conv { get; set; }
    }
}
