/*
 * Adds cod_prat_distr to the IdentificativiRichiestaCodUtente elements; the XmlInclude list lets a
 * member declared as this class hold the Ricezione, Acc or Appuntamento subclass, which
 * XmlSerializer then tags with xsi:type.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrRicezione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrAcc))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificativiRichiestaCodDistrAppuntamento))]
    public partial class IdentificativiRichiestaCodDistr : IdentificativiRichiestaCodUtente
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cod_prat_distr { get; set; }
    }
}
