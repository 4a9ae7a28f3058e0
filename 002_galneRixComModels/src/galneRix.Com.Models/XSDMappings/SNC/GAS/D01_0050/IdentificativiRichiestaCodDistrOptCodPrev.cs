/*
 * Adds cod_prev_distr after the IdentificativiRichiestaCodDistrOpt elements; a null value leaves
 * the element out of the XML.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050
{
    [System.SerializableAttribute()]
    public partial class IdentificativiRichiestaCodDistrOptCodPrev : IdentificativiRichiestaCodDistrOpt
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cod_prev_distr { get; set; }
    }
}
