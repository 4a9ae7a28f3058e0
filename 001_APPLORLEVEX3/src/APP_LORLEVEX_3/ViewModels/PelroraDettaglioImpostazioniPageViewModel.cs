namespace APP_LORLEVEX_3.ViewModels;

public partial class PelroraDettaglioImpostazioniPageViewModel : BaseViewModel
{
    /// <summary>
    /// Risposte date dall'utente, per nome della variabile.
    /// </summary>
    public Dictionary<string, int> RisposteUtente { get; } = new();

    public Task Init()
    {
        throw new NotImplementedException();
    }
}
