namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A01_0050
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DatiTecniciSwitchVendUsc : PdrMatr
    {
        private string data_deco_switchField;

        private double vol_annuo_sostField;

        private string classe_gruppo_misField;

        private string n_cifre_misField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string data_deco_switch
        {
            get
            {
                return this.data_deco_switchField;
            }
            set
            {
                this.data_deco_switchField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double vol_annuo_sost
        {
            get
            {
                return this.vol_annuo_sostField;
            }
            set
            {
                this.vol_annuo_sostField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string classe_gruppo_mis
        {
            get
            {
                return this.classe_gruppo_misField;
            }
            set
            {
                this.classe_gruppo_misField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string n_cifre_mis
        {
            get
            {
                return this.n_cifre_misField;
            }
            set
            {
                this.n_cifre_misField = value;
            }
        }
    }
}
