namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A01_0050
{
    /// <summary>
    /// Tipo semplice dello schema SNC: ne porta il valore come testo dell'elemento
    /// </summary>
    [System.SerializableAttribute()]
    public partial class TipoAccessibilita
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
