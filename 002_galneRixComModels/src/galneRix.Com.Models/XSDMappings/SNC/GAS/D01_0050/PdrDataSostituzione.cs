/*
 * Adds two string elements to PdrMatr, written after the inherited ones in declaration order.
 * Their text passes through exactly as set, and null ones are omitted.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050
{
    [System.SerializableAttribute()]
    public partial class PdrDataSostituzione : PdrMatr
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string anno_fabb_mis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_prev_sost { get; set; }
    }
}
