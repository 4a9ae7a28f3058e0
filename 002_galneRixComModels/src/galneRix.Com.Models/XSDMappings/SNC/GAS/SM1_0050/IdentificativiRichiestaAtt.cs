namespace galneRix.Com.Models.XSDMappings.SNC.GAS.SM1_0050
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaAtt40))]
    public partial class IdentificativiRichiestaAtt : IdentificativiRichiestaCodUtente
    {
    }
}
