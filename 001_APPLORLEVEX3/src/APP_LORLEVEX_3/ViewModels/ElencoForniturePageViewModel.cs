/*
 * Lists the customer's supplies and narrows them by search text and by commodity and state chips.
 * Inizializza loads every supply into tutteLeForniture and marks the current default. Filtra
 * rebuilds the visible Forniture from that full list after each change of text or chips. Chips are
 * toggled in a panel and applied by FiltraDaPannello, or removed one by one through
 * FilterChipDeactivatedMessage. Picking a supply arrives as SetFornituraDefaultMessage, and each
 * handler is active only between its Registra and Deregistra calls.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using MvvmHelpers;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Elenco delle forniture del cliente, con ricerca per testo e filtri a chip per commodity e stato; toccarne una la
/// rende predefinita.
/// </summary>
public partial class ElencoForniturePageViewModel : BaseViewModel
{
    /// <summary>
    /// The chip texts double as filter keys: Filtra compares the selected chip texts with these
    /// constants.
    /// </summary>
    private const string FiltroLuce = "Luce";
    private const string FiltroGas = "Gas";
    private const string FiltroAttiva = "Attiva";
    private const string FiltroNonAttiva = "Non attiva";

    private readonly ContractService contractService = new();
    /// <summary>
    /// Unfiltered source for Filtra; Forniture only ever holds a subset of it.
    /// </summary>
    private List<Fornitura> tutteLeForniture = new();

    public ElencoForniturePageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        TestoFiltroModificatoCommand = new RelayCommand(Filtra);
        SvuotaRicercaCommand = new RelayCommand(SvuotaRicerca);
        ApriPannelloRicercaCommand = new RelayCommand(() => PannelloRicercaAperto = true);
        ChiudiPannelloRicercaCommand = new RelayCommand(() => PannelloRicercaAperto = false);
        FiltraDaPannelloCommand = new RelayCommand(FiltraDaPannello);

        CommodityOptions.AddRange(new[] { new ChipOption { Text = FiltroLuce }, new ChipOption { Text = FiltroGas } });
        StatoOptions.AddRange(new[] { new ChipOption { Text = FiltroAttiva }, new ChipOption { Text = FiltroNonAttiva } });
    }

    public IAsyncRelayCommand BackCommand { get; }
    public IRelayCommand TestoFiltroModificatoCommand { get; }
    public IRelayCommand SvuotaRicercaCommand { get; }
    public IRelayCommand ApriPannelloRicercaCommand { get; }
    public IRelayCommand ChiudiPannelloRicercaCommand { get; }
    public IRelayCommand FiltraDaPannelloCommand { get; }

    public ObservableRangeCollection<Fornitura> Forniture { get; } = new();

    public ObservableRangeCollection<ChipOption> FiltriSelezionati { get; } = new();

    public ObservableRangeCollection<ChipOption> CommodityOptions { get; } = new();

    public ObservableRangeCollection<ChipOption> StatoOptions { get; } = new();

    [ObservableProperty]
    private string testoRicerca;

    [ObservableProperty]
    private bool pannelloRicercaAperto;

    public override async Task Inizializza()
    {
        await base.Inizializza();

        SetIsBusy(true);
        // The busy flag covers only the server call. On failure the error is shown and the
        // previous list is kept.
        var risposta = await contractService.GetContractsBasicInfoAsync();
        SetIsBusy(false);

        if (!risposta.Success)
        {
            MessagesHelper.SendMessageShowStandardError(risposta.Message);
            return;
        }

        var idFornituraDefault = await FornitureHelper.GetFornituraIDPerUtenteLoggato();
        // Every supply is flagged for this list page and marked as default when its ContractId
        // equals the stored default id. The current filters are applied afterwards.
        tutteLeForniture = risposta.Data.Select(Fornitura.Da).ToList();
        foreach (var fornitura in tutteLeForniture)
        {
            fornitura.MostraInElencoPage = true;
            fornitura.SelezionataComeDefault = fornitura.ContractId == idFornituraDefault;
        }
        Filtra();
    }

    public void RegistraPerCambioFornitura()
    {
        // WeakReferenceMessenger throws if the same recipient registers twice for one message
        // type, so registration happens only when none exists yet.
        if (!WeakReferenceMessenger.Default.IsRegistered<SetFornituraDefaultMessage>(this))
            WeakReferenceMessenger.Default.Register<SetFornituraDefaultMessage>(this, async (r, m) => await CambiaFornitura(m.Value));
    }

    public void DeregistraPerCambioFornitura()
    {
        WeakReferenceMessenger.Default.Unregister<SetFornituraDefaultMessage>(this);
    }

    public void RegistraPerChipDisattivato()
    {
        if (!WeakReferenceMessenger.Default.IsRegistered<FilterChipDeactivatedMessage>(this))
            WeakReferenceMessenger.Default.Register<FilterChipDeactivatedMessage>(this, async (r, m) => await RimuoviFiltro(m.Value));
    }

    public void DeregistraPerChipDisattivato()
    {
        WeakReferenceMessenger.Default.Unregister<FilterChipDeactivatedMessage>(this);
    }

    /// <summary>
    /// La fornitura scelta diventa la predefinita dell'utente; si torna alla pagina precedente, che la mostra.
    /// </summary>
    private async Task CambiaFornitura(Fornitura fornitura)
    {
        // The flags are reset across the full list, not only the visible subset, so only supplies
        // with the chosen ContractId stay marked before going back.
        await FornitureHelper.ImpostaFornituraDefault(fornitura);
        foreach (var altra in tutteLeForniture)
            altra.SelezionataComeDefault = altra.ContractId == fornitura.ContractId;

        await Indietro();
    }

    private Task RimuoviFiltro(string filtro)
    {
        // Deactivates the chip in both groups and drops it from the selection, so reopening the
        // panel shows it switched off. Filtra then runs on the reduced selection.
        foreach (var opzione in CommodityOptions.Concat(StatoOptions).Where(x => x.Text == filtro))
            opzione.IsActive = false;
        FiltriSelezionati.RemoveRange(FiltriSelezionati.Where(x => x.Text == filtro).ToList());

        Filtra();
        return Task.CompletedTask;
    }

    private void FiltraDaPannello()
    {
        // The selection is replaced by every active chip of both groups.
        FiltriSelezionati.ReplaceRange(CommodityOptions.Concat(StatoOptions).Where(x => x.IsActive));
        PannelloRicercaAperto = false;
        Filtra();
    }

    private void SvuotaRicerca()
    {
        // Filtra follows so the list matches the now empty text.
        TestoRicerca = string.Empty;
        Filtra();
    }

    /// <summary>
    /// Le forniture che contengono il testo cercato (nome, indirizzo, POD/PDR o codice) e, per ogni gruppo di
    /// filtri con chip selezionati, hanno una delle commodity o uno degli stati scelti.
    /// </summary>
    private void Filtra()
    {
        // The chips split into two groups, and a group with nothing selected does not restrict. A
        // supply whose type is not Gas counts as Luce, and one whose state is not Attivo counts as
        // Non attiva. Blank or whitespace-only text matches everything. Example: with Gas and
        // Attiva selected and the text " via ", only active gas supplies are kept, and only those
        // where "via" occurs in any case in at least one of the four fields.
        var filtri = FiltriSelezionati.Select(x => x.Text).ToList();
        var commodity = filtri.Where(x => x is FiltroLuce or FiltroGas).ToList();
        var stati = filtri.Where(x => x is FiltroAttiva or FiltroNonAttiva).ToList();
        var testo = TestoRicerca?.Trim();

        Forniture.ReplaceRange(tutteLeForniture.Where(x =>
            (commodity.Count == 0 || commodity.Contains(x.TipoAsEnum == TipoFornitura.Gas ? FiltroGas : FiltroLuce))
            && (stati.Count == 0 || stati.Contains(x.StatoAsEnum == StatoFornitura.Attivo ? FiltroAttiva : FiltroNonAttiva))
            && (string.IsNullOrEmpty(testo) || new[] { x.Nome, x.Indirizzo, x.PodPdr, x.ContractId }.Any(campo => campo?.Contains(testo, StringComparison.OrdinalIgnoreCase) == true))));
    }
}
