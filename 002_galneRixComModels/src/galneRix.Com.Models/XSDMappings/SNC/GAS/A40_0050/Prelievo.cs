/*
 * Holds a Profilo element, prel_annuo_prev and the doubles pot_max_ric and pot_tot_inst for XML
 * serialization.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A40_0050
{
    [System.SerializableAttribute()]
    public partial class Prelievo
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProfiloPrelievo Profilo { get; set; }

        /// <summary>
        /// DataType integer maps this string to xs:integer while keeping it as text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string prel_annuo_prev { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double pot_max_ric { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double pot_tot_inst { get; set; }

        /// <summary>
        /// XmlSerializer writes pot_tot_inst only when this flag is true, and sets it when the
        /// element is read. pot_max_ric has no such flag, so it is always written, as 0 when unset.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pot_tot_instSpecified { get; set; }
    }
}
