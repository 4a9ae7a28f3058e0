namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaAtt40))]
    public partial class IdentificativiRichiestaAtt : IdentificativiRichiestaCodUtente
    {
    }
}
