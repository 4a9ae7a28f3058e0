/*
 * Extends PdrMatr with technical data: mostly single elements, plus a repeated choice group whose
 * entries are told apart by a parallel name array. XmlSerializer writes the members after the
 * inherited ones, in declaration order. acc_mis and press_misura appear only when their Specified
 * flags are true, while max_prelievo_ora is a double with no such flag, so it is always written,
 * as 0 when unset.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.SM1_0050
{
    [System.SerializableAttribute()]
    public partial class DatiTecniciPrelAtt : PdrMatr
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TipologiaPdR tipo_pdr { get; set; }

        /// <summary>
        /// The element is typed xs:integer while the property is a string, so the value is set and
        /// read as text such as "5".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string n_cifre_mis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string classe_gruppo_mis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string anno_fabb_mis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segn_mis_avvio { get; set; }

        /// <summary>
        /// Each Items entry is written under the name at the same index of ItemsElementName, so the
        /// two arrays must stay the same length and in step. A coeff_corr entry must be a double
        /// and the other three must be strings. Because three names share the string type, only the
        /// name array tells them apart. For example, Items {1.02, "X1"} paired with the coeff_corr
        /// and matr_conv choices gives
        /// &lt;coeff_corr&gt;1.02&lt;/coeff_corr&gt;&lt;matr_conv&gt;X1&lt;/matr_conv&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("coeff_corr", typeof(double), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("matr_conv", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("n_cifre_conv", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("segn_conv", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }

        /// <summary>
        /// XmlIgnore keeps this array out of the XML. The serializer consults it to name the Items
        /// entries on writing and fills it on reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TipoAccessibilita acc_mis { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acc_misSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cod_profilo_prel { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cod_remi { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double press_misura { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool press_misuraSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double max_prelievo_ora { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProfiloPrelievo Prelievo { get; set; }
    }
}
