using galneRix.Com.Models.DTO.ReservedArea;

namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Elenchi di valori forniti dal server per le scelte dell'utente.
/// </summary>
public class Parametri
{
    public List<SelectOptionResponseDTOOut> PrefissiTelefono { get; set; } = new();
}
