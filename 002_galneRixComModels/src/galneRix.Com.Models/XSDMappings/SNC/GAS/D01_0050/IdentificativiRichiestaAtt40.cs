/*
 * Extends IdentificativiRichiestaAtt with one unqualified cod_prat_prec_distr element, written
 * after the inherited ones.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050
{
    [System.SerializableAttribute()]
    public partial class IdentificativiRichiestaAtt40 : IdentificativiRichiestaAtt
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cod_prat_prec_distr { get; set; }
    }
}
