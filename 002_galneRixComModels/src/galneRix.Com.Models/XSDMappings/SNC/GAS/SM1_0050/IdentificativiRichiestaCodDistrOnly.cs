namespace galneRix.Com.Models.XSDMappings.SNC.GAS.SM1_0050
{
    [System.SerializableAttribute()]
    public partial class IdentificativiRichiestaCodDistrOnly : IdentificativiRichiestaBase
    {
    }
}
