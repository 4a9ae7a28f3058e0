using System;

namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A01_0050
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum CategoriaUso {
        
        /// <remarks/>
        C1,
        
        /// <remarks/>
        C2,
        
        /// <remarks/>
        C3,
        
        /// <remarks/>
        C4,
        
        /// <remarks/>
        C5,
        
        /// <remarks/>
        T1,
        
        /// <remarks/>
        T2,
    }
}
