/*
 * Runs two demonstrations in turn. First it validates a fully filled and a partly filled payment
 * DTO against their data-annotation attributes, printing each failed rule. Then it writes a D01
 * 0050 gas message with XmlSerializer and prints the XML and the values read back from it.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using galneRix.Com.Models.DTO.Com;
using galneRix.Com.Models.DTO.MyGate;
using galneRix.Com.Models.XSDMappings.SNC.GAS.D01_0050;

// 1. Validazione di un DTO attraverso i suoi attributi
Validate("Pagamento drop point completo", new DropPointPaymentDTOIn
{
    OperationId = "OP-2024-0001",
    Amount = 120.50M,
    HasCommission = true,
    CommissionAmount = 1.50M,
    PerformanceTypeSelect = new Select2DTO { Id = "D01", Text = "DISATTIVAZIONE" },
    PaymentTypeSelect = new Select2DTO { Id = "Cash", Text = "CONTANTI" }
});
// Leaves OperationId and PerformanceTypeSelect unset, so any rule on them shows up among the
// failures printed.
Validate("Pagamento drop point incompleto", new DropPointPaymentDTOIn
{
    Amount = 120.50M,
    PaymentTypeSelect = new Select2DTO { Id = "_blank_", Text = "SELEZIONA" }
});

// 2. Scrittura e rilettura di un messaggio SNC gas D01 0050
var written = new Prestazione
{
    IdentificativiRichiesta = new IdentificativiRichiestaCodUtente { piva_utente = "01234567890", piva_distr = "09876543210", cod_prat_utente = "PRAT-77" },
    DatiTecnici = new PdrDataSospensione { cod_pdr = "00881234567890", matr_mis = "MIS-4412", data_sospensione = "2024-03-01", segn_mis = "1532" },
    data_deco = "2024-03-15"
};
var serializer = new XmlSerializer(typeof(Prestazione));
var xml = new StringWriter();
serializer.Serialize(xml, written);
Console.WriteLine("Messaggio scritto:");
Console.WriteLine(xml);

// The same serializer reads back the string just written, so the line below prints values rebuilt
// from the XML, not from the written object.
var read = (Prestazione)serializer.Deserialize(new StringReader(xml.ToString()));
// The cast holds only if reading rebuilt the derived PdrDataSospensione that was set, not a base
// type.
var datiTecnici = (PdrDataSospensione)read.DatiTecnici;
Console.WriteLine();
Console.WriteLine($"Messaggio letto: servizio {read.cod_servizio} flusso {read.cod_flusso}, pratica {read.IdentificativiRichiesta.cod_prat_utente}, " +
    $"PdR {datiTecnici.cod_pdr} ({datiTecnici.GetType().Name}) sospeso il {datiTecnici.data_sospensione}, decorrenza {read.data_deco}");

static void Validate(string title, object dto)
{
    var results = new List<ValidationResult>();
    // validateAllProperties: true checks every validation attribute on the properties; with false
    // only [Required] would be checked.
    bool valid = Validator.TryValidateObject(dto, new ValidationContext(dto), results, validateAllProperties: true);
    Console.WriteLine($"{title}: {(valid ? "valido" : "non valido")}");
    foreach (var result in results)
    {
        Console.WriteLine($"  {string.Join(", ", result.MemberNames)}: {result.ErrorMessage}");
    }
}
