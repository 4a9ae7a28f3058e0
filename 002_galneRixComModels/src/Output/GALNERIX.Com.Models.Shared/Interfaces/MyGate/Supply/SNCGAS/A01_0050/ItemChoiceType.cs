using System;
using System.Xml.Serialization;

namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A01_0050
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        cf,
        
        /// <remarks/>
        piva,
    }
}
