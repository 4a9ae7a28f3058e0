/*
 * A customer's support request tied to one supply, carrying its code, status, type description,
 * topic, message and attachment link.
 */
using APP_LORLEVEX_3.Helpers;

namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Una richiesta di assistenza del cliente su una sua fornitura.
/// </summary>
public class Ticket
{
    public string Codice { get; set; }

    public string ContractId { get; set; }

    public TipoFornitura TipoFornituraAsEnum { get; set; }

    public string NomeFornitura { get; set; }

    /// <summary>
    /// Labels PODPDRID: "PDR" for gas, "POD" for any other supply type.
    /// </summary>
    public string PODPDRString => TipoFornituraAsEnum == TipoFornitura.Gas ? "PDR" : "POD";

    public string PODPDRID { get; set; }

    public DateTime DataRichiesta { get; set; }

    public StatoTicket StatoTicketAsEnum { get; set; }

    public string TipoTicketAsDescription { get; set; }

    public string Argomento { get; set; }

    public string Messaggio { get; set; }

    public string FileUrl { get; set; }
}
