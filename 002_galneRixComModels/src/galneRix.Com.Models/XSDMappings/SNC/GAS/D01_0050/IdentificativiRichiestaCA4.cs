/*
 * Adds two elements after those of IdentificativiRichiestaCodDistrOptDec; XmlSerializer writes
 * them unqualified, in no namespace, and leaves piva_utente_prec out when it is null.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050
{
    [System.SerializableAttribute()]
    public partial class IdentificativiRichiestaCA4 : IdentificativiRichiestaCodDistrOptDec
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MotivazioneRichiesta motivazione { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string piva_utente_prec { get; set; }
    }
}
