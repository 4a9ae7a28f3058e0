/*
 * Adds an optional priorita number to IdentificativiRichiestaCodUtente. XmlSerializer writes it
 * only while prioritaSpecified is true, and sets that flag when reading finds the element.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050
{
    [System.SerializableAttribute()]
    public partial class IdentificativiRichiestaCodUtentePrior : IdentificativiRichiestaCodUtente
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double priorita { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prioritaSpecified { get; set; }
    }
}
