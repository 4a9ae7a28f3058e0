using System;
using System.CodeDom.Compiler;

[Serializable]
[GeneratedCode("xsd", "4.8.9037.0")]
public enum SiNoNc
{
    Si = 0,
    No = 1,
    Nc = 2
}
