using System.Text.Json;
using APP_LORLEVEX_3.Models;

namespace APP_LORLEVEX_3.Helpers;

/// <summary>
/// Keeps at most one default supply per username, as one JSON list under a single storage key.
/// </summary>
public static class FornitureHelper
{
    /// <summary>
    /// salva la fornitura nel local storage con user->fornituraId, in modo da poterla recuperare successivamente all'apertura dell'app
    /// </summary>
    /// <param name="nuovaFornitura"></param>
    /// <returns></returns>
    public static async Task ImpostaFornituraDefault(Fornitura nuovaFornitura)
    {
        if (nuovaFornitura == null)
        {
            return;
        }
        
        // The flag is set on the passed object even when the stored entry is unchanged and nothing
        // is written.
        nuovaFornitura.SelezionataComeDefault = true;

        var fornitureDefault = await LeggiFornitureDefaultLocali();

        // Only the current user's entry is touched. Entries of other users are written back
        // unchanged.
        var fornituraDefault = fornitureDefault.FirstOrDefault(x => x.UserName == ((App)App.Current).Username);
        
        
        // The same contract is already stored, so storage is left as is.
        if (fornituraDefault is not null && fornituraDefault.FornituraID == nuovaFornitura.ContractId)
        {
            return;
        }
        
        if (fornituraDefault is not null)
        {
            // Removing before adding keeps a single entry per user.
            fornitureDefault.Remove(fornituraDefault);
        }
        
        fornitureDefault.Add(new FornituraDefault()
        {
            FornituraID = nuovaFornitura.ContractId,
            UserName = ((App)App.Current).Username
        });
        
        string list2 = JsonSerializer.Serialize(fornitureDefault);

        await LocalStorage.Set("KEY_SECSTORAGE_FORNITURA_DEFAULT", list2);
        
    }

    /// <summary>
    /// se viene chiamato da share service, passare la lista delle forniture per aver velocità
    /// strategia:
    /// legge list<fornituraDefault> dal local storage
    /// se è presente l'utente loggato e una fornitura (Id) relativa
    /// se id uguale ad uno della lista allora lo imposta come selezionato
    /// se la lista non ha nulla allora cerco una fornitura attiva per riempire efficientemente lo storage
    /// </summary>
    /// <param name="fornitureDaAPI"></param>
    /// <returns></returns>
    public static async Task<Fornitura> CercaFornituraDefault(List<Fornitura> fornitureDaAPI)
    {
        if (fornitureDaAPI is null || fornitureDaAPI.Count == 0)
        {
            return null;
        }

        Fornitura fornituraDefault = null;
        
        var fornitureDefault = await LeggiFornitureDefaultLocali();
        
        FornituraDefault fornituraDefaultLocale = fornitureDefault.FirstOrDefault(x => x.UserName == ((App)App.Current).Username);
        
        if (fornituraDefaultLocale is not null)
        {
            // A stored ID that is no longer in the API list falls through to the fallback below.
            fornituraDefault = fornitureDaAPI.FirstOrDefault(x => x.ContractId == fornituraDefaultLocale.FornituraID);

            if (fornituraDefault is not null)
            {
                fornituraDefault.SelezionataComeDefault = true;
                return fornituraDefault; 
            }
        }
        
        // Fallback is the first active supply, else the first in the list. The list is non-empty
        // here, so the result is never null.
        fornituraDefault = fornitureDaAPI.FirstOrDefault(x => x.StatoAsEnum == StatoFornitura.Attivo);

        fornituraDefault ??= fornitureDaAPI.FirstOrDefault();
        fornituraDefault.SelezionataComeDefault = true;
        
        return fornituraDefault;

    }

    /// <summary>
    /// leggo la fornitura attiva salvata 
    /// ritorna l'id fornitura se si ha id utente corrispondente a quello attivo
    /// </summary>
    /// <returns></returns>
    public static async Task<string> GetFornituraIDPerUtenteLoggato()
    {
        // Null when the current user has no stored entry.
        return (await LeggiFornitureDefaultLocali())
            .FirstOrDefault(x => x.UserName == ((App)App.Current).Username)
            ?.FornituraID;
    }

    private static async Task<List<FornituraDefault>> LeggiFornitureDefaultLocali()
    {
        string fornituraDefaultJson = await LocalStorage.Get("KEY_SECSTORAGE_FORNITURA_DEFAULT");
        // Missing or empty storage yields an empty list, so callers can Add or search without
        // checks.
        return !string.IsNullOrEmpty(fornituraDefaultJson) ? JsonSerializer.Deserialize<List<FornituraDefault>>(fornituraDefaultJson) : new List<FornituraDefault>();
    }
}
