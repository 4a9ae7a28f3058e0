/*
 * Extends PdrMatr with one unqualified matr_conv element, written after the inherited elements.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A40_0050
{
    [System.SerializableAttribute()]
    public partial class PdrMatrConv : PdrMatr
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string matr_conv { get; set; }
    }
}
