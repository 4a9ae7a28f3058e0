/*
 * Pairs the unqualified cat_uso and classe_prelievo elements, typed CategoriaUso and
 * ClassePrelievo, as the Profilo of Prelievo.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A40_0050
{
    [System.SerializableAttribute()]
    public partial class ProfiloPrelievo
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CategoriaUso cat_uso { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ClassePrelievo classe_prelievo { get; set; }
    }
}
