/*
 * Adds the matr_mis element to PdrBase. Its own XmlInclude list names four subtypes that the
 * serializer may meet where a PdrMatrOpt is declared.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A01_0050
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciPrel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataRiattivazioneSegnante))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataAttivazione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrMatOptPotTotale))]
    public partial class PdrMatrOpt : PdrBase
    {
        /// <summary>
        /// Unqualified like cod_pdr, and written after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string matr_mis { get; set; }
    }
}
