using galneRix.Com.Models.DTO.ReservedArea.Notifications;

namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Una domanda frequente: testo e link (indirizzo web o documento in base64).
/// </summary>
public class FAQ
{
    public string Titolo { get; set; }

    public string TestoPrimaDelLink { get; set; }

    public string TestoVisitaLink { get; set; }

    public string Url { get; set; }

    public bool IsLastElement { get; set; }

    /// <summary>
    /// Le FAQ ricevute dal server, nell'ordine dato; l'ultima segnata come tale.
    /// </summary>
    public static List<FAQ> DaServer(IEnumerable<FaqDTOOut> faqs)
    {
        var lista = (faqs ?? Enumerable.Empty<FaqDTOOut>()).Select(f => new FAQ
        {
            Titolo = f.Title,
            TestoPrimaDelLink = f.Text,
            TestoVisitaLink = f.LinkText,
            Url = f.Link
        }).ToList();

        if (lista.Count > 0)
            lista[^1].IsLastElement = true;

        return lista;
    }
}
