/*
 * Inizializza lets App.InitWidget run for the current user, deserializes the stored widget list
 * and sets the seven toggles from it. Each toggle's change handler then calls Salva, which updates
 * or adds that user's entry and writes the whole list back. The caricamento flag keeps the two
 * paths apart.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Newtonsoft.Json;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// I widget della dashboard che l'utente accende e spegne; ogni scelta è salvata subito per quell'utente
/// (KEY_SECSTORAGE_WIDGET, come lo scrive App.InitWidget).
/// </summary>
public partial class WidgetsPageViewModel : BaseViewModel
{
    /// <summary>
    /// True only while Inizializza assigns the toggles, so Salva ignores those assignments instead
    /// of writing each loaded value back to storage.
    /// </summary>
    private bool caricamento;
    /// <summary>
    /// Holds the entries of every user, not just the current one; lookups filter by UserName and
    /// Tipologia.
    /// </summary>
    private List<Widget> widgets = new();

    public WidgetsPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
    }

    public IAsyncRelayCommand BackCommand { get; }

    [ObservableProperty]
    private bool widgetFornitura;

    [ObservableProperty]
    private bool widgetBollette;

    [ObservableProperty]
    private bool widgetAutolettura;

    [ObservableProperty]
    private bool widgetConsumi;

    [ObservableProperty]
    private bool widgetServizi;

    [ObservableProperty]
    private bool widgetProdotti;

    [ObservableProperty]
    private bool widgetBanner;

    /// <summary>
    /// The tipologia strings here must match those read in Inizializza, or a toggle would save
    /// under one name and load under another.
    /// </summary>
    partial void OnWidgetFornituraChanged(bool value) => Salva("Fornitura", value);
    partial void OnWidgetBolletteChanged(bool value) => Salva("Bollette", value);
    partial void OnWidgetAutoletturaChanged(bool value) => Salva("Autolettura", value);
    partial void OnWidgetConsumiChanged(bool value) => Salva("Consumi", value);
    partial void OnWidgetServiziChanged(bool value) => Salva("Servizi", value);
    partial void OnWidgetProdottiChanged(bool value) => Salva("Prodotti", value);
    partial void OnWidgetBannerChanged(bool value) => Salva("Banner", value);

    public override async Task Inizializza()
    {
        await base.Inizializza();

        var username = ((App)Application.Current).Username;
        // Awaited before the read below, so the list is read only after it completes.
        await ((App)Application.Current).InitWidget(username);
        widgets = JsonConvert.DeserializeObject<List<Widget>>(await LocalStorage.Get("KEY_SECSTORAGE_WIDGET"));
        // A widget with no entry for this user counts as active.
        bool Attivo(string tipologia) => widgets.FirstOrDefault(x => x.UserName == username && x.Tipologia == tipologia)?.Attivo ?? true;

        caricamento = true;
        WidgetFornitura = Attivo("Fornitura");
        WidgetBollette = Attivo("Bollette");
        WidgetAutolettura = Attivo("Autolettura");
        WidgetConsumi = Attivo("Consumi");
        WidgetServizi = Attivo("Servizi");
        WidgetProdotti = Attivo("Prodotti");
        WidgetBanner = Attivo("Banner");
        caricamento = false;
    }

    /// <summary>
    /// Finds this user's entry for the tipologia, or adds one, sets Attivo, then serializes and
    /// stores the whole list, other users' entries included.
    /// </summary>
    private async void Salva(string tipologia, bool attivo)
    {
        if (caricamento)
            return;

        var username = ((App)Application.Current).Username;
        var widget = widgets.FirstOrDefault(x => x.UserName == username && x.Tipologia == tipologia);
        if (widget is null)
            widgets.Add(widget = new Widget { UserName = username, Tipologia = tipologia });
        widget.Attivo = attivo;

        await LocalStorage.Set("KEY_SECSTORAGE_WIDGET", JsonConvert.SerializeObject(widgets));
    }
}
