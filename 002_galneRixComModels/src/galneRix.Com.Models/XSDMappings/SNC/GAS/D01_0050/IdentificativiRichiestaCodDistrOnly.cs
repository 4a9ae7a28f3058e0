namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050
{
    [System.SerializableAttribute()]
    public partial class IdentificativiRichiestaCodDistrOnly : IdentificativiRichiestaBase
    {
    }
}
