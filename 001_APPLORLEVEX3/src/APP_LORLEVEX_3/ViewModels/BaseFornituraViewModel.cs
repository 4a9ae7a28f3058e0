using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using CommunityToolkit.Mvvm.ComponentModel;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Base delle pagine che lavorano su una fornitura: quella passata nella navigazione (parametro "Fornitura"),
/// altrimenti la fornitura predefinita dell'utente tra quelle caricate dall'app.
/// </summary>
public partial class BaseFornituraViewModel : BaseViewModel, IQueryAttributable
{
    [ObservableProperty]
    private Fornitura fornituraSelezionata;

    public virtual void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue("Fornitura", out var fornitura) && fornitura is Fornitura scelta)
            FornituraSelezionata = scelta;
    }

    protected async Task<Fornitura> FornituraCorrente()
    {
        if (FornituraSelezionata is null)
        {
            var forniture = ((App)Application.Current).Forniture;
            FornituraSelezionata = forniture.FirstOrDefault(x => x.SelezionataComeDefault) ?? await FornitureHelper.CercaFornituraDefault(forniture);
        }
        return FornituraSelezionata;
    }

    /// <summary>
    /// Torna indietro lungo il percorso dato e mostra l'esito positivo nella pagina che ricompare.
    /// </summary>
    protected async Task TornaConEsito(string percorso, string titolo, string messaggio)
    {
        await Shell.Current.GoToAsync(percorso);
        MessagesHelper.SendMessageShowCustomModal(new FeedbackModalViewModel
        {
            Type = FeedbackModalType.Success,
            TextTitleRow1 = "Fatto!",
            TextTitleRow2 = titolo,
            TextMessageFormatted = new FormattedString { Spans = { new Span { Text = messaggio } } },
            ShowCloseButton = true
        });
    }
}
