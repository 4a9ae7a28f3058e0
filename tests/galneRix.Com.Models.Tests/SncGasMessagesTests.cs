/*
 * Checks that XmlSerializer handles the SNC gas message classes. A D01 request is written to XML
 * and read back, and its derived parts and choice items must survive. An R01 answer is parsed from
 * literal distributor XML into a NewDataSet.
 */
using System.Xml.Serialization;
using D01 = galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050;
using R01 = galneRix.Com.Models.XSDMappings.SNC.GAS.R01_0150;
using galneRix.Com.Models.XSDMappings.SNC.GAS.A01_0050;
using Xunit;

namespace galneRix.Com.Models.Tests;

public class SncGasMessagesTests
{
    /// <summary>
    /// Serializes to a string, returns that text through xml for text checks, and deserializes it
    /// with the same serializer.
    /// </summary>
    private static T RoundTrip<T>(T message, out string xml)
    {
        var serializer = new XmlSerializer(typeof(T));
        var writer = new StringWriter();
        serializer.Serialize(writer, message);
        xml = writer.ToString();
        return (T)serializer.Deserialize(new StringReader(xml));
    }

    [Fact]
    public void D01Message_IsWrittenAndReadBackWithItsDerivedParts()
    {
        // Uses the derived types IdentificativiRichiestaCodDistr and DatiTecniciPrelAtt, so the
        // round trip must restore them rather than their base types.
        var message = new D01.Prestazione
        {
            IdentificativiRichiesta = new D01.IdentificativiRichiestaCodDistr { piva_utente = "01234567890", cod_prat_utente = "PRAT-77", cod_prat_distr = "DISTR-9" },
            DatiTecnici = new D01.DatiTecniciPrelAtt
            {
                cod_pdr = "00881234567890",
                matr_mis = "MIS-4412",
                tipo_pdr = new TipologiaPdR { Value = "1" },
                Items = new object[] { 1.02, "CONV-1" },
                ItemsElementName = new[] { ItemsChoiceType1.coeff_corr, ItemsChoiceType1.matr_conv }
            },
            data_deco = "2024-03-15"
        };

        var read = RoundTrip(message, out string xml);

        // The cod_servizio attribute appears in the XML even though this code never sets it.
        Assert.Contains("cod_servizio=\"D01\"", xml);
        Assert.Contains("<coeff_corr>1.02</coeff_corr>", xml);
        Assert.Contains("<tipo_pdr>1</tipo_pdr>", xml);
        var ids = Assert.IsType<D01.IdentificativiRichiestaCodDistr>(read.IdentificativiRichiesta);
        Assert.Equal("DISTR-9", ids.cod_prat_distr);
        var data = Assert.IsType<D01.DatiTecniciPrelAtt>(read.DatiTecnici);
        Assert.Equal("00881234567890", data.cod_pdr);
        Assert.Equal("1", data.tipo_pdr.Value);
        // The item values come back with their kinds: a double and a string.
        Assert.Equal(new object[] { 1.02, "CONV-1" }, data.Items);
        Assert.Equal(new[] { ItemsChoiceType1.coeff_corr, ItemsChoiceType1.matr_conv }, data.ItemsElementName);
        Assert.Equal("2024-03-15", read.data_deco);
    }

    [Fact]
    public void R01Answer_IsReadFromTheDistributorsXml()
    {
        // Holds two Prestazione elements, the second carrying only Esito.
        const string xml = """
            <NewDataSet>
              <Prestazione cod_servizio="R01" cod_flusso="0150">
                <Esito>1</Esito>
                <IdentificativiRichiesta><piva_utente>01234567890</piva_utente><cod_prat_utente>PRAT-1</cod_prat_utente></IdentificativiRichiesta>
                <DatiTecnici><cod_pdr>00881234567890</cod_pdr></DatiTecnici>
              </Prestazione>
              <Prestazione cod_servizio="R01" cod_flusso="0150"><Esito>0</Esito></Prestazione>
            </NewDataSet>
            """;

        var answer = (R01.NewDataSet)new XmlSerializer(typeof(R01.NewDataSet)).Deserialize(new StringReader(xml));

        // Items holds one entry per Prestazione, in document order.
        Assert.Equal(2, answer.Items.Length);
        Assert.Equal("1", answer.Items[0].Esito);
        // IdentificativiRichiesta and DatiTecnici are read as collections, and Single requires
        // exactly one element in each.
        Assert.Equal("PRAT-1", answer.Items[0].IdentificativiRichiesta.Single().cod_prat_utente);
        Assert.Equal("00881234567890", answer.Items[0].DatiTecnici.Single().cod_pdr);
        Assert.Equal("0", answer.Items[1].Esito);
    }
}
