/*
 * Base of the A01_0050 point-of-delivery types, holding the cod_pdr element that every derived
 * type shares. The XmlInclude list tells XmlSerializer which derived types may appear where a
 * PdrBase is declared. It reads and writes them with an xsi:type attribute. A derived type left
 * off the list makes the serializer throw when it meets one. Inherited elements are written before
 * those a subclass adds.
 */
namespace galneRix.Com.Models.XSDMappings.SNC.GAS.A01_0050
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrMatrOpt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciPrel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataRiattivazioneSegnante))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataAttivazione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrMatOptPotTotale))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrMatr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataVerifica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataVerificaBP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciVerMin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciVer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciVolt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciSwitchVendUsc))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciSwitchPdr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatiTecniciPrelAtt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataAttivazioneInstallazione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataSospensioneRimozione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataSospensione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataSostituzione))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrDataDisattivazioneSegnante))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdrMatrConv))]
    public partial class PdrBase
    {
        // Unqualified form writes the element as a bare cod_pdr, with no namespace prefix.
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cod_pdr { get; set; }
    }
}
