using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[Serializable]
[GeneratedCode("xsd", "4.8.9037.0")]
[XmlType(IncludeInSchema = false)]
public enum ItemsChoiceType
{
    CO2 = 0,
    O2 = 1
}
