/*
 * Title and text of a notification, with a data-available flag.
 */
namespace APP_LORLEVEX_3.Models;

public class Notifica
{
    public string Titolo { get; set; }

    public string Testo { get; set; }

    public bool DatiDisponibili { get; set; }
}
