/*
 * Adds two elements to PdrMatr, written after the inherited ones in declaration order, which fixes
 * their order in the XML.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.SM1_0050
{
    [System.SerializableAttribute()]
    public partial class DatiTecniciSwitchPdr : PdrMatr
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string classe_gruppo_mis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TipologiaPdR tipo_pdr { get; set; }
    }
}
