namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A01_0050
{
    [System.SerializableAttribute()]
    public enum TipologiaPdR
    {
    }
}
